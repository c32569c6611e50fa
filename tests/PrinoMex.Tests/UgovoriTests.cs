/*
 * Generates contract documents end to end. A tools database describes a master table and its item
 * table, a data database holds three contracts, and a Word template carries the placeholders. The
 * template is stored through UgovoriFiles. The generator form is then scripted by UiHelper timers
 * queued before ShowDialog; these fire inside its modal loop and call private handlers by
 * reflection. Afterwards the produced documents and the variables log are read back.
 */
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Microsoft.Win32;
using PrinoMex.HelpClasses;
using PrinoMex.Moduli;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PrinoMex.Tests
{
    [Collection("UI")]
    public class UgovoriTests
    {
        private static object Call(object o, string method, params object[] args)
        {
            var m = o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance);
            // When the argument count does not match the method's parameters, the call is treated
            // as an event handler and gets (null, EventArgs.Empty). So Call(f,
            // "btnPrebaciSve_Click") needs no arguments.
            return m.Invoke(o, m.GetParameters().Length == args.Length ? args : new object[] { null, EventArgs.Empty });
        }

        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static string[] Paragraphs(string docx)
        {
            // A paragraph's text joins all its runs, so a placeholder split across runs reads back
            // as one string.
            using (var doc = WordprocessingDocument.Open(docx, false))
                return doc.MainDocumentPart.Document.Body.Elements<Paragraph>().Select(p => p.InnerText).ToArray();
        }

        /// <summary>Three contracts (2, 1 and 0 items) from a template stored through UgovoriFiles, all moved across with
        /// "&gt;&gt;"; with the configured name suffix and with none, each gets its own document.</summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Generiranje_TriUgovoraSaStavkama(bool sDodatkomNazivu)
        {
            UiHelper.ResetRegistry();
            string outDir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ugovori_" + Guid.NewGuid().ToString("N"))).FullName;
            // Database names include the theory parameter, so the two cases never share a
            // database.
            string tools = TestDb.Create("UgTools" + sDodatkomNazivu, "tools");
            string data = TestDb.Create("UgData" + sDodatkomNazivu, "contracts");
            // Makes Ugovori the master table, with UgovoriStavke as its child linked by UgovorID.
            // BrojUgovora is the value added to output file names.
            TestDb.Execute(tools, "INSERT INTO ViewsAndTables (Naziv, NazivZaPregled, MasterTablica, NazivIDPolja, PoljeIDZaChildTablicu, ChildTablicaNaziv, DodatakNazivuDatoteke) " +
                "VALUES ('Ugovori', 'Ugovori', 1, 'UgovorID', 'UgovorID', 'UgovoriStavke', 'BrojUgovora'), ('UgovoriStavke', 'Stavke', 0, 'StavkaID', NULL, NULL, NULL)");
            // The items refer to contracts 1 and 2, giving U-1 two items, U-2 one and U-3 none.
            TestDb.Execute(data, "INSERT INTO Ugovori (BrojUgovora, Partner, Iznos) VALUES ('U-1', 'Alfa d.o.o.', 100), ('U-2', 'Beta', 200), ('U-3', 'Gama', 300); " +
                "INSERT INTO UgovoriStavke (UgovorID, Opis, Kolicina) VALUES (1, 'Vijak', 4), (1, 'Matica', 8), (2, 'Brtva', 1)");
            HelpMethods.SetKey("MainServerName", "127.0.0.1,1433", RegistryValueKind.String, "");
            HelpMethods.SetKey("ToolsBazaNaziv", "UgTools" + sDodatkomNazivu, RegistryValueKind.String, "");
            HelpMethods.SetKey("UgovoriBaza", "UgData" + sDodatkomNazivu, RegistryValueKind.String, "");
            HelpMethods.SetKey("UgovoriLokacijaIzvoza", outDir, RegistryValueKind.String, "");

            // The template lives in a sibling folder so it is not among the .docx files counted in
            // outDir.
            string template = Path.Combine(Directory.CreateDirectory(outDir + "_tpl").FullName, "Ugovor.docx");
            using (var doc = WordprocessingDocument.Create(template, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                // "partner" is split over two runs, and "iznos" differs in case from the Iznos
                // column, yet the assertions expect both to be filled. The "<loops>" paragraph is
                // the one repeated per item.
                doc.AddMainDocumentPart().Document = new Document(new Body(
                    new Paragraph(new Run(new Text("Ugovor br. BrojUgovora"))),
                    new Paragraph(new Run(new Text("Ugovorna strana: par")), new Run(new Text("tner"))),
                    new Paragraph(new Run(new Text("<loops>Opis x Kolicina"))),
                    new Paragraph(new Run(new Text("Ukupno: iznos")))));
            }

            // Marks the run's start, which is later used to pick this run's variables log.
            DateTime start = DateTime.UtcNow;
            // Handlers can open modal dialogs whose message loops let the timer tick again before
            // this handler returns. The flag stops such a tick from repeating the whole sequence.
            bool started = false;
            UiHelper.RunSta(() =>
            {
                using (var files = new UgovoriFiles(false))
                    Call(files, "DodajPredlozak", template);

                UiHelper.OnForm<GeneriranjeUgovora>(f =>
                {
                    if (started)
                        return false;
                    started = true;
                    // Queued before the click that opens the template picker, this answers the
                    // picker by pressing its choose button.
                    UiHelper.OnForm<UgovoriFiles>(u => { Field<Button>(u, "btnOdaberi").PerformClick(); return true; });
                    Call(f, "btnOdabirPredloska_Click");
                    // The single text box holds the file name suffix; clearing it gives the
                    // theory's no-suffix case.
                    if (!sDodatkomNazivu)
                        f.Controls.OfType<TextBox>().Single().Text = "";
                    Call(f, "btnPrebaciSve_Click");
                    Call(f, "button2_Click");
                    UiHelper.OnMessageBox(text => { });
                    Call(f, "btnGenerirajDokument_Click");
                    // Closes the generator only once its background worker has finished and no
                    // message box is open; that ends the ShowDialog below.
                    UiHelper.OnForm<GeneriranjeUgovora>(g =>
                    {
                        if (Field<BackgroundWorker>(g, "bw").IsBusy || Application.OpenForms.Cast<Form>().Any(x => x.GetType().Name == "MessageBoxForm"))
                            return false;
                        g.Close();
                        return true;
                    });
                    return true;
                });
                new GeneriranjeUgovora().ShowDialog();
            });

            var docs = Directory.GetFiles(outDir, "*.docx").Select(Paragraphs).ToList();
            Assert.Equal(3, docs.Count);
            var u1 = docs.Single(d => d[0] == "Ugovor br. U-1");
            Assert.Equal("Ugovorna strana: Alfa d.o.o.", u1[1]);
            Assert.StartsWith("Vijak x 4", u1[2]);
            Assert.StartsWith("Matica x 8", u1[3]);
            Assert.StartsWith("Ukupno: 100", u1.Last());
            Assert.Equal(new[] { "Brtva" }, docs.Single(d => d[0] == "Ugovor br. U-2").Where(p => p.Contains(" x ")).Select(p => p.Split(' ')[0]));
            // U-3 must have neither item lines nor a leftover "<loops>" marker.
            Assert.DoesNotContain(docs.Single(d => d[0] == "Ugovor br. U-3"), p => p.Contains(" x ") || p.Contains("<"));
            if (sDodatkomNazivu)
                Assert.Single(Directory.GetFiles(outDir, "*_Ugovor_U-2_.docx"));

            // Single fails if no log, or several logs, were written since start.
            string variables = File.ReadAllText(Directory.GetFiles(TempLog.dirTempFolder, "variables_*.txt").Single(f => File.GetLastWriteTimeUtc(f) >= start));
            Assert.Contains("BrojUgovora", variables);
            Assert.Contains("TABLICA DETALJA", variables);
        }
    }
}
