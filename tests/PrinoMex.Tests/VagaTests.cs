/*
 * Drives the weighbridge screen end to end against two fresh databases: a weighbridge one and a
 * point-of-sale one. The constructor seeds both databases and points the static VagaStatics
 * settings at them. Each test builds the screen on an STA thread, and WeighInAndOut records the
 * entry weight, saves it and moves the truck to the exit side. AddItem then loads 25 units of the
 * first offered article. Click returns any message-box text the action raises, and after the form
 * is disposed the tests query the databases directly to check what was written.
 */
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using PrinoMex.HelpClasses;
using PrinoMex.Moduli.Vaga;
using Xunit;

namespace PrinoMex.Tests
{
    /// <summary>The weighbridge: a truck weighed in and out on VaganjeUlaz, saved as a wholesale or retail document.</summary>
    [Collection("UI")]
    public class VagaTests
    {
        /// <summary>
        /// Connection strings returned by TestDb.Create; the tests pass them to Scalar to read back
        /// what the screen saved.
        /// </summary>
        private string vaga, pos;

        /// <summary>
        /// A weighbridge database (warehouse 01 whose delivery notes are at number 41, article K1 priced in the
        /// warehouse, a partner, a driver, a truck) and its POS database, which knows K1 as its article 2; the operator is logged in.
        /// </summary>
        public VagaTests()
        {
            UiHelper.ResetRegistry();
            vaga = TestDb.Create("VagaTest", "finance", "vaga");
            pos = TestDb.Create("VagaTestPOS", "pos", "vaga_pos");
            // The warehouse row gives K1 three prices (8, 12.5, 15); the wholesale test expects
            // the 15 one, 25 × 15 = 312.5, and ZADNJI_BROJ '41' is why the saved note becomes
            // number 42.
            TestDb.Execute(vaga, @"INSERT INTO AVESKL (PPKSKL, POPSKL) VALUES ('01', 'Kamenolom');
                INSERT INTO AVEVRK (PPSSKL, PPKVRK, POPVRK, VRSTA_UNOSA, ZADNJI_BROJ) VALUES ('01', 'OT', 'Otpremnica', 'I', '41');
                INSERT INTO AVEKAT (PPKKAT, POPKAT, PINNIV, PSKJEM, POPKBR, CIJENA, POREZ_PNP) VALUES ('K1', 'Kamen', 'A', 'T', '', 10, 0);
                INSERT INTO AVESTA (PPSSKL, PPSKAT, PIZNCJ, PIZCJPVP, PIZCJPMP) VALUES ('01', 'K1', 8, 12.5, 15);
                INSERT INTO AVEPAR (PPKPAR, POPPAR) VALUES ('P1', 'Gradnja d.o.o.');
                INSERT INTO VAGA_VOZAC (VozacImePrezime) VALUES ('Ivo Ivić');
                INSERT INTO VAGA_VOZILO (VoziloRegOznaka, VoziloTara) VALUES ('ZG-123-AB', 12000)");
            // K1 is the second article inserted, so its identity is 2 as the retail test checks;
            // its POS price 20 gives 25 × 20 = 500, and tax and unit ids 1 point at the rows
            // inserted just before.
            TestDb.Execute(pos, @"INSERT INTO TB_ARTIKLI_POREZI (CH_OPIS_POREZA, DE_STOPA_POREZA) VALUES ('PDV 25%', 25);
                INSERT INTO TB_ARTIKLI_JMJ (CH_JMJ) VALUES ('t');
                INSERT INTO TB_ARTIKLI (CH_SIFRA_ARTIKLA, CH_NAZIV_ARTIKLA, DE_CIJENA, ID_ARTIKLI_POREZI, ID_ARTIKLI_JMJ) VALUES ('U1', 'Utovar', 5, 1, 1), ('K1', 'Kamen', 20, 1, 1)");
            VagaStatics.ConnString = vaga;
            VagaStatics.ConnStringPOS = pos;
            VagaStatics.LoggedUser = "vagar";
            VagaStatics.LoggedUserSifra = "7";
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants and takes the first match; a missing name throws
            // IndexOutOfRangeException and a wrong control type throws InvalidCastException.
            return (T)parent.Controls.Find(name, true)[0];
        }

        private static object Scalar(string conn, string sql)
        {
            using (var con = new SqlConnection(conn))
            using (var cmd = new SqlCommand(sql, con))
            {
                con.Open();
                // Equality in the asserts goes through object.Equals, so each expected literal
                // must match the column's CLR type: int for COUNT(*), decimal for numeric columns,
                // string for text.
                return cmd.ExecuteScalar();
            }
        }

        private static string Click(Control screen, string button)
        {
            // Stays null when no message box appears, which makes the caller's Assert.Contains
            // fail.
            string message = null;
            // Registered before the click because PerformClick runs the handler, and any message
            // box, synchronously.
            UiHelper.OnMessageBox(text => message = text);
            Find<Button>(screen, button).PerformClick();
            return message;
        }

        /// <summary>
        /// The truck weighs 12 000 kg in (typed in the weighing dialog, after a first reading of 11 000 kg is
        /// cleared by "Ponovi vaganje") and 37 000 kg out: 25 t of goods on the IZLAZ tab.
        /// </summary>
        private static VaganjeUlaz WeighInAndOut(Form form)
        {
            var screen = new VaganjeUlaz { Dock = DockStyle.Fill };
            form.Controls.Add(screen);
            // The form is shown before the combos are set; index 0 is the only seeded truck and
            // driver.
            form.Show();
            Find<ComboBox>(screen, "txtRegOznaka").SelectedIndex = 0;
            Find<ComboBox>(screen, "txtUlazVozac").SelectedIndex = 0;
            // Starts at -1 so the assertion below proves "Ponovi vaganje" really reset the reading
            // to 0.
            decimal ponovljeno = -1;
            // Registered before btnVaganje so it handles the Vaganje dialog that the click opens.
            UiHelper.OnForm<Vaganje>(vaganje =>
            {
                vaganje.IznosVaganja = 11000;
                Find<Button>(vaganje, "btnPonovi").PerformClick();
                ponovljeno = vaganje.IznosVaganja;
                vaganje.IznosVaganja = 12000;
                Find<Button>(vaganje, "btnPrihvatiRezultat").PerformClick();
                return true;
            });
            Find<Button>(screen, "btnVaganje").PerformClick();
            Assert.Equal(0, ponovljeno);
            Assert.Equal(12000, Find<NumericTextBox>(screen, "txtRezVaganja").ValueAsDcm);
            Assert.Contains("spremljen", Click(screen, "btnSpremiUlaz"));
            Find<Button>(screen, "btnPrebaciUIzlaz").PerformClick();
            // 37 000 kg out minus 12 000 kg in is 25 000 kg, which matches the 25 t that AddItem
            // enters.
            Find<NumericTextBox>(screen, "txtIzlazRezVaganja").ValueAsDcm = 37000;
            return screen;
        }

        private static void AddItem(VaganjeUlaz screen)
        {
            // Takes the first article the combo offers, in whichever sale mode is selected.
            Find<ComboBox>(screen, "txtArtikli").SelectedIndex = 0;
            Find<NumericTextBox>(screen, "txtKolicina").ValueAsDcm = 25;
            Find<Button>(screen, "btnDodaj").PerformClick();
        }

        [Fact]
        public void Wholesale_SavesDeliveryNoteWithWarehousePricesAndNextNumber()
        {
            // WinForms controls need a single-threaded apartment; the database checks below run
            // only after the form is disposed.
            UiHelper.RunSta(() =>
            {
                using (var form = new Form())
                {
                    VaganjeUlaz screen = WeighInAndOut(form);
                    // items put on a retail receipt first are dropped, with their weight, when the weigher switches to wholesale
                    Find<RadioButton>(screen, "radMaloprodaja").Checked = true;
                    AddItem(screen);
                    Find<RadioButton>(screen, "radVeleprodaja").Checked = true;
                    Assert.Empty(Find<DataGridView>(screen, "dgvUsluge").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow));
                    // Each index 0 picks the single seeded warehouse, document type, partner and
                    // carrier.
                    Find<ComboBox>(screen, "txtSkladiste").SelectedIndex = 0;
                    Find<ComboBox>(screen, "txtVrstaDokumenta").SelectedIndex = 0;
                    Find<ComboBox>(screen, "txtIzlazPrimatelj").SelectedIndex = 0;
                    Find<ComboBox>(screen, "txtIzlazPrijevoznik").SelectedIndex = 0;
                    AddItem(screen);
                    Assert.Contains("Veleprodajni dokument spremljen", Click(screen, "btnVeleprodajnaOtpr"));
                }
            });
            // The number is kept as text and advanced from '41' to '42'.
            Assert.Equal("42", Scalar(vaga, "SELECT ZADNJI_BROJ FROM AVEVRK"));
            Assert.Equal("P1", Scalar(vaga, "SELECT PSKPAR FROM AVEZAG WHERE PPSSKL = '01' AND PPSVRK = 'OT' AND PPKBRD = '42'"));
            Assert.Equal(312.5m, Scalar(vaga, "SELECT PRODAJNA_VRIJEDNOST FROM AVEPRO WHERE PPSBRD = '42' AND PIZKOI = 25 AND PIZCJPM = 15"));
            // The exit weight is stored in tonnes, so 37 000 kg appears as 37.
            Assert.Equal("VELEPRODAJA OTPREMNICA", Scalar(vaga, "SELECT TipRacuna FROM VAGA_IZLAZ WHERE PPKBRD = '42' AND IzlazTezina = 37 AND BrojOtpremnice = 1"));
            Assert.Equal(25m, Scalar(vaga, "SELECT A.Kolicina FROM VAGA_ARTIKAL A JOIN VAGA_IZLAZ I ON I.IzlazID = A.IzlazID"));
            // Saving the exit leaves no row in VAGA_ULAZ for the weighed-in truck.
            Assert.Equal(0, Scalar(vaga, "SELECT COUNT(*) FROM VAGA_ULAZ"));
            // Both log rows carry the operator name set in the constructor.
            Assert.Equal(2, Scalar(vaga, "SELECT COUNT(*) FROM VAGA_LOG WHERE Osoba = 'vagar'"));
        }

        [Fact]
        public void Retail_PreparesPosItemsFromPosArticle()
        {
            UiHelper.RunSta(() =>
            {
                using (var form = new Form())
                {
                    VaganjeUlaz screen = WeighInAndOut(form);
                    Find<RadioButton>(screen, "radMaloprodaja").Checked = true;
                    AddItem(screen);
                    Assert.Contains("pripremljen", Click(screen, "btnMaloprodajniRacun"));
                }
            });
            // The item reaches the POS preparation table under POS article id 2 with the POS tax
            // label and unit, priced 25 × 20.
            Assert.Equal(500m, Scalar(pos, "SELECT DE_IZNOS FROM TB_PRIPREMA_STAVKE WHERE ID_PRIPREMA = 1 AND ID_ARTIKLI = 2 AND CH_NAZIV_ARTIKLA = 'Kamen' AND DE_KOLICINA = 25 AND CH_OPIS_POREZA = 'PDV 25%' AND CH_JMJ = 't'"));
            Assert.Equal("Maloprodaja", Scalar(vaga, "SELECT TipRacuna FROM VAGA_IZLAZ"));
            Assert.Equal(1, Scalar(vaga, "SELECT COUNT(*) FROM VAGA_ARTIKAL"));
            Assert.Equal(0, Scalar(vaga, "SELECT COUNT(*) FROM VAGA_ULAZ"));
        }

        [Fact]
        public void WeighOutWithoutItems_IsRefused()
        {
            UiHelper.RunSta(() =>
            {
                using (var form = new Form())
                {
                    VaganjeUlaz screen = WeighInAndOut(form);
                    Find<RadioButton>(screen, "radMaloprodaja").Checked = true;
                    // With no items the refusal message appears and nothing is saved.
                    Assert.Contains("Nema stavki", Click(screen, "btnMaloprodajniRacun"));
                }
            });
            Assert.Equal(0, Scalar(vaga, "SELECT COUNT(*) FROM VAGA_IZLAZ"));
            // The entry row stays, because the refused exit was never saved.
            Assert.Equal(1, Scalar(vaga, "SELECT COUNT(*) FROM VAGA_ULAZ"));
        }
    }
}
