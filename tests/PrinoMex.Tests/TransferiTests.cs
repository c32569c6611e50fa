/*
 * Drives the transfer screens end to end: the POS XML export control, the dialog that cancels sent
 * goods, and the list of transferred shifts. xUnit creates a new instance for each test, so each
 * test gets its own temporary export folder and random store code wu. The constructor clears the
 * registry, runs the REST service start script and waits for it, writes the keys for the SQL
 * server, the POS and snapshot database names and the export folder, then calls
 * PrinoMexStatic.Load. PosDatabase recreates both databases and seeds one company, one store and
 * one article. Each test adds its own receipts, movements, transfers or shifts, runs the UI on an
 * STA thread through UiHelper.RunSta, reaches private controls through Field, and afterwards
 * checks the zip's XML, the databases or the REST service.
 */
using Microsoft.Win32;
using PrinoMex.HelpClasses;
using PrinoMex.Moduli.Transferi;
using PrinoMex.Moduli.Transferi.DnevniPrometi;
using PrinoMex.Moduli.Transferi.REST;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace PrinoMex.Tests
{
    /// <summary>The transfers: POS XML export, cancel of sent goods (REST stand-in), transferred shifts.</summary>
    [Collection("UI")]
    public class TransferiTests
    {
        /// <summary>
        /// A fresh folder per test, so the GetFiles searches below see only this test's output.
        /// </summary>
        private readonly string exportDir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "transferi_" + Guid.NewGuid().ToString("N"))).FullName;
        /// <summary>
        /// The snapshot database's connection string. It is null until PosDatabase runs, so a test
        /// must call PosDatabase before using it.
        /// </summary>
        private string snapshot;
        /// <summary>
        /// A random store code, so the store records and transfers this test adds on the REST
        /// service differ from those of any other test.
        /// </summary>
        private readonly string wu = "W" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public TransferiTests()
        {
            UiHelper.ResetRegistry();
            // APIRoutesAndStuff reads this once, when it is first used in the test run.
            HelpMethods.SetKey("TransferiRESTServer", "http://127.0.0.1:5080", RegistryValueKind.String, "");
            // Runs the start script through bash and waits for it to finish. A non-zero exit code
            // fails the test here, before any screen is opened.
            var start = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(TestDb.Root, "stubs", "RestServices", "start.sh") + "\"") { UseShellExecute = false });
            start.WaitForExit();
            Assert.Equal(0, start.ExitCode);
            HelpMethods.SetKey("TransfKasaServer", TestDb.Server, RegistryValueKind.String, "");
            HelpMethods.SetKey("TransfKasaNazBaze", "TransferiPOS", RegistryValueKind.String, "");
            HelpMethods.SetKey("TransfKasaNazBazeSnapshot", "TransferiSnapshot", RegistryValueKind.String, "");
            HelpMethods.SetKey("ElverixMicroStrategyPath", exportDir, RegistryValueKind.String, "");
            // Called only after all the keys above have been written.
            PrinoMexStatic.Load();
        }

        [Fact]
        public void Export_Today_WritesZipAndOkWithSalesMovementsStockAndTransit()
        {
            string pos = PosDatabase();
            string dan = DateTime.Today.ToString("yyyy-MM-dd");
            // A receipt for today with 90 to pay after a discount of 10, sold from article 1.
            Racun(pos, DateTime.Today);
            TestDb.Execute(pos, $@"INSERT INTO MovementMaster (Type, MovementDoc, DateCreated) VALUES ('PL', 'PL123-4', '{dan}T08:00:00'), ('DDI', 'DD55', '{dan}T09:00:00');
                INSERT INTO MovementSlave (MovementMasterId, MovedQty, SKUStyle, Season, SKUSize, SKUColor, SKUTypeCode, ShippingDate, SuggestedPrice,
                    ItemMediumCost, SifraEvvaren) VALUES (1, 3, 'STYLE1', 'SE24', 'M', 'RED', 'A', '{dan}', 100, 40, 'R1'),
                    (1, 1, 'STYLE2', 'S24', 'L', 'BLUE', 'A', '{dan}', 100, 40, 'R2'), (1, 1, 'STYLE3', 'S24', 'L', 'BLUE', 'A', '{dan}', 100, 40, 'R4'),
                    (2, 1, 'STYLE1', 'SE24', 'M', 'RED', 'A', '{dan}', 100, 40, 'R1')");
            // delivered R2 (stock 3) shares its EAN and attributes with R3 (stock 4); delivered R4 has no stock row in the store
            TestDb.Execute(pos, @"INSERT INTO TB_ARTIKLI (CH_SIFRA_ARTIKLA, CH_SIFRA_ARTIKLA_ROBNO) VALUES ('STYLE2', 'R2'), ('STYLE2', 'R3'), ('STYLE3', 'R4');
                INSERT INTO TB_ARTIKLI_ATRIBUTI (ID_ARTIKLI, CH_EAN, CH_ATRIBUT_1, CH_ATRIBUT_2, CH_ATRIBUT_6, CH_ATRIBUT_10) VALUES
                    (2, '3800000000042', 'L', 'BLUE', 'SE24', 'A'), (3, '3800000000042', 'L', 'BLUE', 'SE24', 'A'), (4, '', 'L', 'BLUE', 'S24', 'A');
                INSERT INTO TB_ARTIKLI_OBJEKTI (ID_ARTIKLI, DE_ZALIHA, DE_CIJENA, DE_CIJENA_NABAVA) VALUES (2, 3, 100, 40), (3, 4, 100, 40)");
            string response = "";
            // Registers store wu for company C1 on the REST service with internal code 04, which
            // the export later writes as the store id.
            Assert.True(TransferAPIComunicator.AddNewTransferWU(new TransferWU { CompanyCode = "C1", WUCode = wu, WUinternal = "04", Active = 1 }, ref response), response);
            // A transfer sent from this store carrying 2 of R1. Those 2 should appear in the
            // export as TransitOutQty.
            Assert.True(TransferAPIComunicator.AddNewTransfer(Poslano("C1", wu, "[{\"Artikal_Sifra\":\"R1\",\"Artikal_Sifra_Externa\":\"STYLE1\",\"Artikal_Stanje_Kolicina\":2," +
                "\"ListaAtributa\":[{\"Artikal_Atribut_1\":\"M\",\"Artikal_Atribut_2\":\"RED\",\"Artikal_Atribut_6\":\"SE24\"}]}]"), ref response), response);

            // Filled on the UI thread and checked only after RunSta returns, so the assertions run
            // on the test thread.
            XElement store = null;
            bool ok = false;
            UiHelper.RunSta(() =>
            {
                var izvoz = new IzvozPOSXml("test");
                using (var form = new Form())
                {
                    form.Controls.Add(izvoz);
                    // Showing the host form creates the control's handles before its buttons are
                    // clicked.
                    form.Show();
                    // today as a picker holds it, with the time of day
                    Field<DateTimePicker>(izvoz, "txtDatum").Value = DateTime.Now;
                    Field<Button>(izvoz, "btnPokreniUvoz").PerformClick();
                    // The zip is searched for as soon as the click returns, so this button must
                    // write it synchronously. Single fails on zero files or on more than one.
                    string zip = Directory.GetFiles(exportDir, "INFOS_" + wu + "_" + DateTime.Today.ToString("yyyyMMdd") + "_*.zip").Single();
                    ok = File.Exists(Path.ChangeExtension(zip, ".ok"));
                    store = Izvoz(zip).Root.Element("store");
                    // The same day is exported a second time; the transit count checked below
                    // depends on this repeat.
                    Field<Button>(izvoz, "btnPokreniUvoz").PerformClick();
                }
            });

            Assert.True(ok);
            Assert.Equal("04", (string)store.Element("id"));
            Assert.Equal("BEN01", (string)store.Element("benId"));
            XElement row = store.Element("date").Element("sales").Element("Sales").Element("ticketRow");
            // 90 is the amount to pay on the receipt line that Racun inserts.
            Assert.Equal(90m, (decimal)row.Element("itemAmount"));
            Assert.Equal("SP24", (string)row.Element("SKU").Element("collection"));
            XElement supplier = store.Element("date").Element("movements").Element("externalSupplier");
            Assert.Equal("PL LOAD", (string)supplier.Element("description"));
            Assert.Equal("123", (string)supplier.Element("movement").Element("MRefDoc"));
            // an internal movement without a sender code
            Assert.Equal("DD55", (string)store.Element("date").Element("movements").Element("internalSupplier").Element("movement").Element("MRefDoc"));
            XElement onHand = store.Element("stock").Element("onHand");
            // 5 is article 1's stock from PosDatabase; 2 is the quantity in the transfer sent
            // through the REST service.
            Assert.Equal(5, (int)onHand.Element("onHandQty"));
            Assert.Equal(2, (int)onHand.Element("TransitOutQty"));
            // Finds the one onHand entry for a style. Single throws if the export has none or
            // several for it.
            Func<string, int> zaliha = style => (int)store.Element("stock").Elements("onHand").Single(o => (string)o.Element("SKU").Element("style") == style).Element("onHandQty");
            // the stock of the shared-EAN group, read from the store's own database: 3 + 4
            Assert.Equal(7, zaliha("STYLE2"));
            // STYLE3 (R4) has no stock row in the store, so its stock is reported as 0.
            Assert.Equal(0, zaliha("STYLE3"));
            // the second run replaces the day's transit rows instead of adding to them
            Assert.Equal(1, Scalar(pos, "SELECT COUNT(*) FROM MovementTransitInfo"));
            // After an export, every movement header must have its export date set.
            Assert.Equal(0, Scalar(pos, "SELECT COUNT(*) FROM MovementMaster WHERE DateExportedData IS NULL"));
        }

        [Fact]
        public void Export_FutureDate_IsRefused()
        {
            // Only the databases are needed here; the returned connection string is not used.
            PosDatabase();
            string message = null;
            bool enabled = false;
            UiHelper.RunSta(() =>
            {
                var izvoz = new IzvozPOSXml("test");
                using (var form = new Form())
                {
                    form.Controls.Add(izvoz);
                    form.Show();
                    Field<DateTimePicker>(izvoz, "txtDatum").Value = DateTime.Today.AddDays(1);
                    // Registers a handler that closes the next message box and keeps its text.
                    UiHelper.OnMessageBox(text => message = text);
                    Field<Button>(izvoz, "btnIzvozPodataka").PerformClick();
                    enabled = Field<Button>(izvoz, "btnIzvozPodataka").Enabled;
                }
            });

            Assert.Contains("Datum ne može biti veći od trenutnog", message);
            // The refusal must leave the export button enabled.
            Assert.True(enabled);
            Assert.Empty(Directory.GetFiles(exportDir));
        }

        [Fact]
        public void SentGoods_Cancel_DeactivatesTheTransferAndReturnsItsItems()
        {
            // The company code is unique to this test, so the final check against every transfer
            // on the service sees only this one.
            string company = "C" + wu;
            string items = "[{\"Artikal_Sifra\":\"R1\"}]";
            string response = "";
            Assert.True(TransferAPIComunicator.AddNewTransfer(Poslano(company, wu, items), ref response), response);
            var seen = new List<string>();
            DialogResult result = DialogResult.None;
            string radniJson = null;
            UiHelper.RunSta(() =>
            {
                using (var otkaz = new PoslanaRobaOtkaz(company, wu))
                {
                    otkaz.Show();
                    // Every message box raised while the click runs is answered with Yes.
                    // Disposing the timer at the end of the using stops it.
                    using (AnswerYes(seen))
                        Field<Button>(otkaz, "btnOtkazi").PerformClick();
                    result = otkaz.DialogResult;
                    radniJson = otkaz.radniJson;
                }
            });

            Assert.Contains("Jeste li sigurni", seen[0]);
            Assert.Contains("uspješno otkazana", seen[1]);
            Assert.Equal(DialogResult.OK, result);
            // The dialog must give back the items exactly as packed by Poslano, so it undoes both
            // the Base64 and the GZip steps.
            Assert.Equal(items, radniJson);
            Assert.DoesNotContain(TransferAPIComunicator.GetAllTransfers(), t => t.CompanyCode == company);
        }

        [Fact]
        public void TransferredShift_SetBack_ClearsItsExport()
        {
            string pos = PosDatabase();
            // User 1 both opened and closed shift 7, and the shift already carries an export date
            // and an export operator.
            TestDb.Execute(pos, @"INSERT INTO TB_KORISNICI (CH_IME_KORISNIKA) VALUES ('Ana');
                INSERT INTO TB_SMJENE (IN_SMJENA, DT_POCETAK_SMJENE, ID_KORISNICI_OTVORIO, ID_KORISNICI_ZATVORIO, EXPORT_DATE, EXPORT_OPERATOR)
                    VALUES (7, '2024-03-01T08:00:00', 1, 1, '2024-03-01T21:00:00', 'ROBNO')");
            var seen = new List<string>();
            string opener = null;
            UiHelper.RunSta(() =>
            {
                using (var smjene = new PreneseneSmjene(pos))
                {
                    smjene.Show();
                    // The grid shows the opener's name in the Otvorio2 column.
                    opener = Field<DataGridView>(smjene, "dgvPoslaneSmjene").Rows[0].Cells["Otvorio2"].Value as string;
                    using (AnswerYes(seen))
                    {
                        Field<Button>(smjene, "btnPregledPrenesenihSmjena").PerformClick();
                        // the list is now empty: a second reset has no shift to take and says so
                        Field<Button>(smjene, "btnPregledPrenesenihSmjena").PerformClick();
                        // a list that cannot be read says so too
                        new PreneseneSmjene(pos.Replace("TransferiPOS", "NemaBaze")).Dispose();
                    }
                }
            });

            Assert.Equal("Ana", opener);
            // Three message boxes are expected: the confirmation from the first click, then one
            // error each from the empty second reset and the unreadable list.
            Assert.Equal(3, seen.Count);
            Assert.Contains("Jeste li sigurni?", seen[0]);
            Assert.StartsWith("Greška:", seen[1]);
            Assert.StartsWith("Greška:", seen[2]);
            // The reset must clear both export columns on every shift.
            Assert.Equal(0, Scalar(pos, "SELECT COUNT(*) FROM TB_SMJENE WHERE EXPORT_DATE IS NOT NULL OR EXPORT_OPERATOR IS NOT NULL"));
        }

        [Fact]
        public void Export_PastDays_TakesEachDaysStockFromTheSnapshot()
        {
            string pos = PosDatabase();
            DateTime[] dani = { DateTime.Today.AddDays(-2), DateTime.Today.AddDays(-1) };
            foreach (DateTime dan in dani)
            {
                Racun(pos, dan);
                // Each day's snapshot stock equals that day's day of the month, so every export
                // shows which snapshot it read. An export for the 13th, for example, must report
                // 13.
                TestDb.Execute(snapshot, $@"INSERT INTO POS_STOCK (ID_ARTIKLI, DATE_SNAPSHOT, CH_SIFRA_ARTIKLA,
                    CH_SIFRA_ARTIKLA_ROBNO, CH_ATRIBUT_1, CH_ATRIBUT_2, CH_ATRIBUT_6, CH_ATRIBUT_10, DE_ZALIHA, DE_CIJENA, DE_CIJENA_NABAVA)
                    VALUES (1, '{dan:yyyy-MM-dd}T23:00:00', 'STYLE1', 'R1', 'M', 'RED', 'SE24', 'A', {dan.Day}, 100, 40)");
            }
            UiHelper.RunSta(() =>
            {
                var izvoz = new IzvozPOSXml("test");
                using (var form = new Form())
                using (AnswerYes(new List<string>()))
                {
                    form.Controls.Add(izvoz);
                    form.Show();
                    foreach (DateTime dan in dani)
                    {
                        Field<DateTimePicker>(izvoz, "txtDatum").Value = dan;
                        var izvozi = Field<Button>(izvoz, "btnIzvozPodataka");
                        izvozi.PerformClick();
                        // This export runs in the background and disables the button while it
                        // works. Pumping messages until the button is enabled again lets the
                        // completion, which is sent back to this thread, run before the next day
                        // starts.
                        while (!izvozi.Enabled)
                            Application.DoEvents();
                    }
                }
            });

            foreach (DateTime dan in dani)
                Assert.Equal(dan.Day, (int)Izvoz(Path.Combine(exportDir, "INFOS_" + wu + "_" + dan.ToString("yyyyMMdd") + "_205959.zip")).Descendants("onHandQty").Single());
        }

        [Fact]
        public void BulkExport_Today_SendsAnInternalMovementWithoutSenderCode()
        {
            string pos = PosDatabase();
            string dan = DateTime.Today.ToString("yyyy-MM-dd");
            // A single internal movement with one line, dated today.
            TestDb.Execute(pos, $@"INSERT INTO MovementMaster (Type, MovementDoc, DateCreated) VALUES ('DDU', 'DD56', '{dan}T09:00:00');
                INSERT INTO MovementSlave (MovementMasterId, MovedQty, SKUStyle, Season, SKUSize, SKUColor, SKUTypeCode, ShippingDate, SuggestedPrice,
                    ItemMediumCost, SifraEvvaren) VALUES (1, 1, 'STYLE1', 'SE24', 'M', 'RED', 'A', '{dan}', 100, 40, 'R1')");
            string response = "";
            Assert.True(TransferAPIComunicator.AddNewTransferWU(new TransferWU { CompanyCode = "C1", WUCode = wu, WUinternal = "04", Active = 1 }, ref response), response);
            // Sets the admin password key to the value that the login answer below types in.
            HelpMethods.SetKey(RegistryNames.AdminPass, "admin", RegistryValueKind.String, "");
            UiHelper.RunSta(() =>
            {
                var izvoz = new IzvozPOSXml("test");
                using (var form = new Form())
                {
                    form.Controls.Add(izvoz);
                    form.Show();
                    // A polling handler fills in the single text box of the admin login and
                    // presses PRIJAVA. Returning true stops the polling after the first login
                    // form.
                    UiHelper.OnForm<AdminLogin>(d =>
                    {
                        d.Controls.OfType<TextBox>().Single().Text = "admin";
                        d.Controls.OfType<Button>().Single(b => b.Text == "PRIJAVA").PerformClick();
                        return true;
                    });
                    // The bulk export is started only after this admin login.
                    Field<Button>(izvoz, "btnAdmin").PerformClick();
                    // the period is today to today; the upload has no server here and fails after the file is written
                    var skupni = Field<Button>(izvoz, "btnBulkMikrostrategija");
                    skupni.PerformClick();
                    // The same wait as in the past-days test: keep pumping messages until the bulk
                    // run re-enables its button.
                    while (!skupni.Enabled)
                        Application.DoEvents();
                }
            });

            string zip = Directory.GetFiles(exportDir, "INFOS_" + wu + "_" + DateTime.Today.ToString("yyyyMMdd") + "_*.zip").Single();
            Assert.Equal("DD56", (string)Izvoz(zip).Descendants("internalSupplier").Single().Element("movement").Element("MRefDoc"));
        }

        /// <summary>The XML document inside an export's zip.</summary>
        private static XDocument Izvoz(string zip)
        {
            // Single requires the archive to hold exactly one entry.
            using (var archive = Ionic.Zip.ZipFile.Read(zip))
            using (var xml = new MemoryStream())
            {
                archive.Single().Extract(xml);
                // Rewinds the stream after extraction so XDocument reads it from the start.
                xml.Position = 0;
                return XDocument.Load(xml);
            }
        }

        private static void Racun(string pos, DateTime dan)
        {
            // The line's figures add up: 100 less 10% gives 90 to pay, split into 72 net and 18
            // tax at 25%, with a cost price of 40. The line is tied to the receipt just inserted
            // through MAX(_ID_RACUNI).
            TestDb.Execute(pos, $@"INSERT INTO TB_RACUNI (IN_BROJ_RACUNA, DT_DATUM, DE_IZNOS_ZA_PLATITI, DE_IZNOS_POPUSTA) VALUES (1, '{dan:yyyy-MM-dd}T10:15:00', 90, 10);
                INSERT INTO TB_RACUNI_STAVKE (ID_RACUNI, ID_ARTIKLI, DE_KOLICINA, DE_CIJENA, DE_IZNOS, DE_POPUST_STOPA, DE_POPUST_IZNOS, DE_IZNOS_BEZ_POREZA,
                    DE_POREZ_IZNOS, DE_IZNOS_ZA_PLATITI, DE_CIJENA_NABAVA, DE_POREZ_STOPA) SELECT MAX(_ID_RACUNI), 1, 1, 100, 100, 10, 10, 72, 18, 90, 40, 25 FROM TB_RACUNI");
        }

        /// <summary>The POS database with one company (store wu, Elverix id BEN01) and one article in stock; and its snapshot database.</summary>
        private string PosDatabase()
        {
            // Both databases are recreated on every call, and the snapshot connection string is
            // kept in the field for the past-days test.
            snapshot = TestDb.Create("TransferiSnapshot", "pos", "transferi");
            string pos = TestDb.Create("TransferiPOS", "pos", "transferi");
            // Seeds company C1, its store with code wu and the parameter reported as benId, and
            // article 1 (STYLE1/R1) with a stock of 5 at price 100 and cost 40.
            TestDb.Execute(pos, $@"INSERT INTO TB_FIRME (CH_NAZIV_FIRME, CompanyCode) VALUES ('Firma d.o.o.', 'C1');
                INSERT INTO TB_FIRME_OBJEKTI (CH_NAZIV_OBJEKTA, ID_FIRME, WUCode) VALUES ('Dućan', 1, '{wu}');
                INSERT INTO TB_PARAMETRI (ID_FIRME_OBJEKTI, CH_NAZIV, CH_VRIJEDNOST) VALUES (1, 'ElverixID', 'BEN01');
                INSERT INTO TB_ARTIKLI (CH_SIFRA_ARTIKLA, CH_SIFRA_ARTIKLA_ROBNO) VALUES ('STYLE1', 'R1');
                INSERT INTO TB_ARTIKLI_ATRIBUTI (ID_ARTIKLI, CH_EAN, CH_ATRIBUT_1, CH_ATRIBUT_2, CH_ATRIBUT_6, CH_ATRIBUT_10) VALUES (1, '', 'M', 'RED', 'SE24', 'A');
                INSERT INTO TB_ARTIKLI_OBJEKTI (ID_ARTIKLI, DE_ZALIHA, DE_CIJENA, DE_CIJENA_NABAVA) VALUES (1, 5, 100, 40)");
            return pos;
        }

        /// <summary>A store-to-store transfer sent by the store, its items as the program packs them (GZip, Base64).</summary>
        private static Transfer Poslano(string company, string sourceWU, string itemsJson)
        {
            // The GZipStream must be disposed before ToArray so that all compressed bytes are
            // flushed. MemoryStream.ToArray still works after the stream has been closed.
            var packed = new MemoryStream();
            using (var gzip = new GZipStream(packed, CompressionMode.Compress))
            {
                byte[] data = Encoding.UTF8.GetBytes(itemsJson);
                gzip.Write(data, 0, data.Length);
            }
            return new Transfer { CompanyCode = company, SourceWU = sourceWU, DestinationWU = "W0", DestinationApp = "POS", Status = "POSLAN",
                TransferFileType = "POSZaPOS", Active = 1, DateCreated = DateTime.Now, TransferFile = Convert.ToBase64String(packed.ToArray()) };
        }

        /// <summary>Until disposed, answers every message box with Yes (OK where there is no Yes), noting its text.</summary>
        private static Timer AnswerYes(List<string> seen)
        {
            // A WinForms timer ticks on the thread that created it, and only while that thread
            // pumps messages, for example inside the modal loop of a message box.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The open boxes are copied into a list first, because clicking a button closes a
                // box and changes Application.OpenForms.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // Reads the box's private text field through Field, which throws if the field
                    // is not there.
                    seen.Add(Field<string>(box, "msgbox_text"));
                    var buttons = box.Controls.OfType<Button>().ToList();
                    (buttons.FirstOrDefault(b => b.Text.Replace("&", "") == "Yes") ?? buttons.First()).PerformClick();
                }
            };
            timer.Start();
            return timer;
        }

        private static T Field<T>(object owner, string name)
        {
            // Looks only at instance fields declared on the object's own runtime type, not on its
            // base types. A missing name throws a NullReferenceException, and a wrong T throws on
            // the cast.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static int Scalar(string connString, string sql)
        {
            using (var connection = new SqlConnection(connString))
            {
                connection.Open();
                // Convert.ToInt32 turns the boxed scalar, such as a COUNT(*), into an int.
                return Convert.ToInt32(new SqlCommand(sql, connection).ExecuteScalar());
            }
        }
    }
}
