/*
 * Checks the SEPA XML export built from transfer orders in a finance database. Baza creates the
 * database, puts the company in AVEPOD and writes the SEPA server and database keys. Each test
 * then inserts VIRMANI rows, presets the registry's date and order counter, and calls Izvoz. Izvoz
 * hosts SepaXMLGen in a form on an STA thread, waits for its grouping, clicks export, and returns
 * the files from a fresh folder together with every message shown. The tests read the XML with
 * LINQ to XML under the namespace of the format the export produced. The constructor resets the
 * registry before each test, since xUnit creates a new instance for every test.
 */
using Microsoft.Win32;
using PrinoMex.HelpClasses;
using PrinoMex.PlaceUZalnotecFinancijsko.SepaXML;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace PrinoMex.Tests
{
    /// <summary>SEPA XML on a finance database, opened as the dashboard tile opens it once the licence check passed.</summary>
    [Collection("UI")]
    public class SepaTests
    {
        /// <summary>
        /// Shared column list to which each test appends its VALUES tuples. The first column is the
        /// application code that Izvoz's appID selects rows by.
        /// </summary>
        private const string Virmani = "INSERT INTO VIRMANI (APLIKACIJA, RBR, IZNOS, DATUM_VAL, NALOGODAVAC_1_RED, NALOGODAVAC_2_RED, " +
            "BROJ_RACUNA_NALOGODAVCA, MODEL_ODB, POZ_NA_BR_ODOB, PRIMAOC_1_RED, PRIMAOC_2_RED, PRIMAOC_3_RED, BROJ_RACUNA_PRIMAOCA, MODEL, " +
            "POZIV_NA_BROJ, SVRHA_DOZNAKE_1_RED, SVRHA_DOZNAKE_2_RED, SVRHA_DOZNAKE_3_RED, SIFRA_NT, VrstaPlacanja, Adresa, PostanskiBroj, " +
            "Grad, OznakaDrzave, VrstaOsobnogPrimanja) VALUES ";

        /// <summary>
        /// Today's date in the form used in file names and message ids, computed once for the
        /// class.
        /// </summary>
        private static readonly string Danas = DateTime.Today.ToString("yyyyMMdd");

        public SepaTests()
        {
            UiHelper.ResetRegistry();
        }

        [Fact]
        public void Likvidatura_OneFilePerOrderingAccount_CounterStartsAgainOnNewDay()
        {
            string conn = Baza("SepaLikvidatura");
            TestDb.Execute(conn, Virmani +
                "('l', 1, 1234.56, '2024-01-31', 'TVRTKA', 'TVRTKA D.O.O.', 'HR1210010051863000160', '00', '1-2024', 'DOBAVLJAC A', '', '', 'HR2124020061100000001', '00', '11', 'RACUN 11', '', '', '', 'SUPP', '', '', '', '', NULL)," +
                "('l', 2, 765.44, '2024-01-31', 'TVRTKA', 'TVRTKA D.O.O.', 'HR1210010051863000160', '00', '2-2024', 'DOBAVLJAC B', '', '', 'HR2124020061100000002', '00', '12', 'RACUN 12', '', '', '', 'SUPP', '', '', '', '', NULL)," +
                "('l', 3, 50.00, '2024-01-31', 'TVRTKA', 'TVRTKA D.O.O.', 'HR5523600001101234567', '00', '3-2024', 'DOBAVLJAC C', '', '', 'HR2124020061100000003', '00', '13', 'RACUN 13', '', '', '', 'SUPP', '', '', '', '', NULL)," +
                "('p', 4, 999.99, '2024-01-31', 'TVRTKA', '', 'HR1210010051863000160', '00', '', 'RADNIK', '', '', 'HR2124020061100000009', '00', '', 'NETO PLACA', '', '', '', 'SALA', 'ILICA 1', '10000', 'ZAGREB', 'HR', NULL)");
            // The upgrade SepaXMLGen runs adds the column back: the VIRMANI load selects it.
            TestDb.Execute(conn, "ALTER TABLE VIRMANI DROP COLUMN VrstaOsobnogPrimanja");
            // Yesterday's date with counter 7 makes this export the first of a new day. The
            // counter starts again, giving files …00010 and …00020, and the stored counter ends at
            // 2.
            HelpMethods.SetKey("sepaCurrdt", DateTime.Today.AddDays(-1).ToString("yyyyMMdd"), RegistryValueKind.String, "");
            HelpMethods.SetKey("sepaNalogCounter", "7", RegistryValueKind.String, "");

            List<string> poruke;
            // Three 'l' rows span two ordering IBANs. The single 'p' row must be left out, so no
            // file carries its creditor.
            string[] datoteke = Izvoz("l", out poruke);

            Assert.Contains("2 SEPA XML dokumenta su uspješno generirana!", Assert.Single(poruke));
            // One file is written per ordering account; they are sorted, so the first file has the
            // lower counter.
            Assert.Equal(new[] { "UN" + Danas + "00010.xml", "UN" + Danas + "00020.xml" }, datoteke.Select(Path.GetFileName));
            XNamespace ns = "urn:iso:std:iso:20022:tech:xsd:scthr:pain.001.001.03";
            XElement prva = XDocument.Load(datoteke[0]).Root, druga = XDocument.Load(datoteke[1]).Root;
            Assert.Equal(ns + "Document", prva.Name);
            Assert.Equal("UN" + Danas + "00010", prva.Descendants(ns + "MsgId").Single().Value);
            // Both counts and control sums appear at two levels of the document. The first file
            // holds 1234.56 + 765.44 = 2000.00.
            Assert.Equal(new[] { "2", "2" }, prva.Descendants(ns + "NbOfTxs").Select(e => e.Value));
            // Written under de-DE, the culture Program.Main sets: FixIznos gives dot-decimal amounts without grouping.
            Assert.Equal(new[] { "2000.00", "2000.00" }, prva.Descendants(ns + "CtrlSum").Select(e => e.Value));
            Assert.Equal(new[] { "1234.56", "765.44" }, prva.Descendants(ns + "InstdAmt").Select(e => e.Value));
            // The debtor's IBAN appears once, followed by each creditor's IBAN in row order.
            Assert.Equal(new[] { "HR1210010051863000160", "HR2124020061100000001", "HR2124020061100000002" }, prva.Descendants(ns + "IBAN").Select(e => e.Value));
            Assert.Equal(new[] { "SUPP", "SUPP" }, prva.Descendants(ns + "CtgyPurp").Select(e => e.Value));
            // The second ordering account has only the 50.00 order.
            Assert.Equal(new[] { "50.00", "50.00" }, druga.Descendants(ns + "CtrlSum").Select(e => e.Value));
            Assert.Equal(new[] { "HR5523600001101234567", "HR2124020061100000003" }, druga.Descendants(ns + "IBAN").Select(e => e.Value));
            // After the two files the stored counter is 2.
            Assert.Equal("2", HelpMethods.GetKey("sepaNalogCounter", RegistryValueKind.String, "", ""));
        }

        [Fact]
        public void Place_OneFileAllGroups_Pain00100109_SkipsSumOrder()
        {
            string conn = Baza("SepaPlace");
            // Two salary rows and one contribution row (OTHR, model 68) are inserted. There is
            // also a sum order of 2300.00 = 1234.56 + 765.44 + 300.00 with an empty purpose code,
            // which the export must leave out.
            TestDb.Execute(conn, Virmani +
                "('p', 1, 1234.56, '2024-01-31', 'TVRTKA D.O.O.', '', 'HR1210010051863000160', '69', '12345', 'IVAN HORVAT', '', '', 'HR2124020061100000001', '00', '', 'NETO PLAĆA', 'ZA 01/2024', '', '', 'SALA', 'ILICA 12', '10000', 'ZAGREB', 'HR', '100')," +
                "('p', 2, 765.44, '2024-01-31', 'TVRTKA D.O.O.', '', 'HR1210010051863000160', '69', '12346', 'ANA KOVAC', '', '', 'HR2124020061100000002', '00', '', 'NETO PLAĆA', 'ZA 01/2024', '', '', 'SALA', 'VUKOVARSKA 5', '21000', 'SPLIT', '', '100')," +
                "('p', 3, 300.00, '2024-01-31', 'TVRTKA D.O.O.', '', 'HR1210010051863000160', '68', '8168', 'DRZAVNI PRORACUN', '', '', 'HR1210010051863000160', '00', '', 'DOPRINOSI ZA MIO', '', '', '', 'OTHR', 'KATANCICEVA 5', '10000', 'ZAGREB', 'HR', NULL)," +
                "('p', 4, 2300.00, '2024-01-31', 'TVRTKA D.O.O.', '', 'HR1210010051863000160', '00', '', 'ZBROJNI', '', '', 'HR2124020061100000009', '00', '', 'Zbrojni virman', '', '', '', '', '', '', '', '', NULL)");
            // Today's date with counter 4 continues the same day's sequence, so the file is …00050
            // and the stored counter becomes 5.
            HelpMethods.SetKey("sepaCurrdt", Danas, RegistryValueKind.String, "");
            HelpMethods.SetKey("sepaNalogCounter", "4", RegistryValueKind.String, "");

            List<string> poruke;
            string[] datoteke = Izvoz("p", out poruke);

            Assert.Contains("SEPA XML dokument je uspješno generiran", Assert.Single(poruke));
            // One file holds all groups for the 'p' rows.
            Assert.Equal("UN" + Danas + "00050.xml", Path.GetFileName(Assert.Single(datoteke)));
            XNamespace ns = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.09";
            XElement doc = XDocument.Load(datoteke[0]).Root;
            XElement zaglavlje = doc.Element(ns + "CstmrCdtTrfInitn").Element(ns + "GrpHdr");
            Assert.Equal("UN" + Danas + "00050", zaglavlje.Element(ns + "MsgId").Value);
            // The count is 3, not 4, and the control sum of 2300 comes from the three real
            // transfers, not from the sum order.
            Assert.Equal("3", zaglavlje.Element(ns + "NbOfTxs").Value);
            // Parsed with the invariant culture, so the check does not depend on how many decimals
            // are written.
            Assert.Equal(2300m, decimal.Parse(zaglavlje.Element(ns + "CtrlSum").Value, CultureInfo.InvariantCulture));
            var grupe = doc.Descendants(ns + "PmtInf").ToList();
            // Groups follow row order: salaries first with two transfers worth 2000.00, then
            // contributions with one transfer of 300.00.
            Assert.Equal(new[] { "NETO PLACA", "DOPRINOSI" }, grupe.Select(g => g.Element(ns + "PmtInfId").Value));
            Assert.Equal(new[] { "2", "1" }, grupe.Select(g => g.Element(ns + "NbOfTxs").Value));
            Assert.Equal(new[] { 2000m, 300m }, grupe.Select(g => decimal.Parse(g.Element(ns + "CtrlSum").Value, CultureInfo.InvariantCulture)));
            Assert.Equal(new[] { "1234.56", "765.44", "300.00" }, doc.Descendants(ns + "InstdAmt").Select(e => e.Value));
            // Each group lists its debtor IBAN and then its creditors. The contribution's creditor
            // is the ordering account itself, so that IBAN appears twice in a row.
            Assert.Equal(new[] { "HR1210010051863000160", "HR2124020061100000001", "HR2124020061100000002", "HR1210010051863000160", "HR1210010051863000160" },
                doc.Descendants(ns + "IBAN").Select(e => e.Value));
            Assert.Equal(new[] { "SALA", "SALA", "OTHR" }, doc.Descendants(ns + "Purp").Select(e => e.Value));
            // Each reference is HR + model + reference number, with "-" and VrstaOsobnogPrimanja
            // appended when that column is set. For example, HR + 69 + 12345 + "-100"; the third
            // row has NULL, which gives HR + 68 + 8168.
            Assert.Equal(new[] { "HR6912345-100", "HR6912346-100", "HR688168" }, doc.Descendants(ns + "Ref").Select(e => e.Value));
            // The debtor's street element holds the street name alone, without the house number.
            Assert.Equal("ILICA", grupe[0].Element(ns + "Dbtr").Descendants(ns + "StrtNm").Single().Value);
            Assert.Equal("5", HelpMethods.GetKey("sepaNalogCounter", RegistryValueKind.String, "", ""));
        }

        /// <summary>A finance database from the scripts, set as the SEPA database, with the company in AVEPOD.</summary>
        private static string Baza(string database)
        {
            // Creates the database from the finance, payroll and sepa scripts.
            string conn = TestDb.Create(database, "finance", "payroll", "sepa");
            TestDb.Execute(conn, "INSERT INTO AVEPOD (PPKPOD, POPPOD, popad1, popad2, popad3) VALUES ('1', 'TVRTKA D.O.O.', 'ILICA 1', '10000', 'ZAGREB')");
            // These keys sit under the \Calrara subkey, and Load runs after them so it reads this
            // server and database.
            HelpMethods.SetKey("SepaServer", TestDb.Server, RegistryValueKind.String, "\\Calrara");
            HelpMethods.SetKey("SepaBaza", database, RegistryValueKind.String, "\\Calrara");
            PrinoMexStatic.Load();
            return conn;
        }

        /// <summary>Opens SepaXMLGen under the program's culture, waits until the loading worker has grouped the rows,
        /// presses the export button; returns the files written. (Under Mono a BackgroundWorker's completion does not
        /// reach the UI thread of a later test in the same run, so the wait does not rely on it.)</summary>
        private static string[] Izvoz(string appID, out List<string> poruke)
        {
            // A fresh folder for each call means the returned files come only from this export.
            string folder = Path.Combine(Path.GetTempPath(), "sepa-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            HelpMethods.SetKey("XMLSepaExportLocFolder", folder, RegistryValueKind.String, "");
            var seen = new List<string>();
            UiHelper.RunSta(() =>
            {
                Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("de-DE");
                Action<string> zatvori = null;
                // The handler records each message and registers itself again, so later message
                // boxes are also caught and closed.
                zatvori = poruka => { seen.Add(poruka); UiHelper.OnMessageBox(zatvori); };
                UiHelper.OnMessageBox(zatvori);
                // The appID picks which VIRMANI rows are loaded.
                var sepa = new SepaXMLGen(appID, "marko");
                // SepaXMLGen is a control, so it needs a host form to be shown.
                using (var form = new Form())
                {
                    form.Controls.Add(sepa);
                    form.Show();
                    // A set DataSource on the groups grid marks the end of grouping; the wait
                    // gives up after 30 seconds.
                    for (var kraj = DateTime.Now.AddSeconds(30); Field<DataGridView>(sepa, "dgvGrupeVirmana").DataSource == null && DateTime.Now < kraj; Thread.Sleep(20))
                        Application.DoEvents();
                    // The export button is found through its private field, under the field's name
                    // as declared.
                    Field<Button>(sepa, "btnCreateSEPAXml_2023_09_Click").PerformClick();
                }
            });
            poruke = seen;
            // Sorting by path puts the files in counter order.
            return Directory.GetFiles(folder).OrderBy(f => f).ToArray();
        }

        private static T Field<T>(object owner, string name)
        {
            // Finds only fields declared on the object's own type. A missing name makes GetField
            // return null and GetValue throw.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }
    }
}
