/*
 * Drives the payroll-to-finance wizard step by step and checks what it posts. The constructor
 * seeds a fresh database with a March payroll and contract calculations, points the registry at it
 * and loads the statics. Each test opens the wizard on an STA thread, picks a calculation through
 * the OdabirObracuna dialog and assigns accounts per group on step 2. It then moves on and checks
 * results through Scalar or the stage shown. The current stage is always the first control in
 * pnlStage, so Stage has to be called again after every "Dalje" or "Natrag".
 */
using Microsoft.Win32;
using PrinoMex.HelpClasses;
using PrinoMex.PlaceUFinancijsko;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PrinoMex.Tests
{
    /// <summary>"Plaće u financijsko" (U wizard): a payroll or contract calculation posted as one TEMELJNICE voucher.</summary>
    [Collection("UI")]
    public class PayrollTests
    {
        /// <summary>
        /// The constructor runs before every test, so each test starts from a database seeded anew.
        /// </summary>
        private readonly string conn;

        /// <summary>
        /// March payroll of three workers in cost centres 01 and 02 (gross 3 300, contributions from pay 660, on pay
        /// 544.50, tax 240, surtax 36, net 2 364) and a contract calculation with a tax-deductible expense; voucher type
        /// PL at number 41 with no number suffix (NULL); account 2200 is salda-konti.
        /// </summary>
        public PayrollTests()
        {
            // The registry is cleared before the two keys are set, and PrinoMexStatic.Load comes
            // last so it runs with those keys in place.
            UiHelper.ResetRegistry();
            conn = TestDb.Create("PlaceUFinTest", "finance", "payroll");
            // Worked totals: contributions from pay 200+300+160 = 660 and on pay 165+247.5+132 =
            // 544.5. The debits 3300 + 544.5 = 3844.5 match the credits 660 + 544.5 + 240 + 36 +
            // 2364 = 3844.5. Group 1 has four work-type lines (1000, 1200, 200, 800).
            TestDb.Execute(conn, @"INSERT INTO AVEPOD (PPKPOD, POPPOD) VALUES ('01', 'Uprava');
                INSERT INTO MJESTA_TROSKA VALUES ('01', 'Uprava'), ('02', 'Proizvodnja');
                INSERT INTO AVEVFK (PPKVRK, VRSTA_UNOSA, POPVRK, DUZINA_BROJA, ZADNJI_BROJ, ZADNJI_BROJ_2) VALUES ('PL', 'TE', 'Plaće', '5', '00041', '7');
                INSERT INTO AVEKON (PPKKON, POPKON, SALDA_KONTI) VALUES ('4700', 'Bruto plaće', NULL), ('4710', 'Doprinosi na plaće', NULL),
                    ('2420', 'Obveze za doprinose', NULL), ('2430', 'Obveze za porez i prirez', NULL), ('2300', 'Obveze za neto plaće', NULL), ('2200', 'Obveze prema bankama', 'D');
                INSERT INTO AVEPAR (PPKPAR, POPPAR) VALUES ('B1', 'Banka d.d.');
                INSERT INTO AVEZIP VALUES ('10000', 'Zagreb');
                INSERT INTO PL_POREZNE_UPRAVE VALUES ('PU1', '3433', 'Zagreb', '10000');
                INSERT INTO PL_VRSTE_RADA VALUES ('01', 'Redovni rad', '10'), ('02', 'Prekovremeni rad', '10');
                INSERT INTO PL_DOPRINOSI VALUES ('10', 'MIO I. stup'), ('20', 'Zdravstveno');
                INSERT INTO PL_OBR_ZAGLAVLJE_OBRACUNA (GODINA, MJESEC, DATUM_OBRACUNA, DATUM_ISPLATE) VALUES ('2024', '3', '2024-04-05', '2024-04-10');
                INSERT INTO PL_OBR_KARTICE_RADNIKA (ID_OBRACUNA, SIFRA_MJESTA_TROSKA, SIFRA_PU, RADNO_MJESTO, OBR_BRUTO_PLACA, OBR_DOPRINOSI_IZ, OBR_POREZ, OBR_PRIREZ, OBR_MINULI_RAD)
                    VALUES (1, '01', 'PU1', '1', 1000, 200, 80, 12, 0), (1, '02', 'PU1', '1', 1500, 300, 120, 18, 100), (1, '02', 'PU1', '1', 800, 160, 40, 6, 0);
                INSERT INTO PL_OBR_STAVKE_KARTICA (ID_KARTICE_RADNIKA, SIFRA_VRSTE_RADA, BRUTO_IZRACUNATI) VALUES (1, '01', 1000), (2, '01', 1200), (2, '02', 200), (3, '01', 800);
                INSERT INTO PL_OBR_DOPRINOSI (ID_OBRACUNA, ID_OBR_KARTICE_RADNIKA, SIFRA_DOPRINOSA, IZNOS_IZ, IZNOS_NA) VALUES
                    (1, 1, '10', 200, 0), (1, 1, '20', 0, 165), (1, 2, '10', 300, 0), (1, 2, '20', 0, 247.5), (1, 3, '10', 160, 0), (1, 3, '20', 0, 132);
                INSERT INTO PL_OBR_ZAGLAVLJE_UGOVORA (GODINA, MJESEC, DATUM_OBRACUNA, DATUM_ISPLATE) VALUES ('2024', '2', '2024-03-01', '2024-03-05'), ('2024', '3', '2024-04-01', '2024-04-05');
                INSERT INTO PL_OBR_KARTICE_UGOVORA (ID_OBRACUNA, SIFRA_MJESTA_TROSKA, SIFRA_PU, OBR_BRUTO_PLACA, OBR_NETO_PLACA, OBR_POREZ, OBR_PRIREZ, OBR_POREZNO_PRIZNAT_IZDATAK)
                    VALUES (2, '02', 'PU1', 1000, 760, 40, 0, 300)");
            HelpMethods.SetKey("PlaceUFinServer", TestDb.Server, RegistryValueKind.String, "");
            HelpMethods.SetKey("PlaceUFinBaza", "PlaceUFinTest", RegistryValueKind.String, "");
            PrinoMexStatic.Load();
        }

        /// <summary>
        /// Searches all descendants and takes the first match; a missing name throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];

        private static Control Stage(Control host) => Find<Panel>(host, "pnlStage").Controls[0];

        /// <summary>
        /// Opens a separate connection per query and returns the boxed first column of the first
        /// row, so COUNT results compare with int and money columns with decimal.
        /// </summary>
        private object Scalar(string sql)
        {
            using (var con = new SqlConnection(conn))
            using (var cmd = new SqlCommand(sql, con))
            {
                con.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>The dashboard tile after the licence check and the login: shared args reset, wizard in a window.</summary>
        private static PlaceFinPrijenos OpenWizard()
        {
            // PlFinStatics.args lives across tests in the process, so its private reset is invoked
            // before each wizard to drop selections left by an earlier test.
            typeof(PlaceFinArgs).GetMethod("ResetAllArgs", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(PlFinStatics.args, null);
            // The year argument "2024" matches GODINA in the seeded calculation headers. The form
            // is closed by each test through FindForm().Close().
            var host = new PlaceFinPrijenos("7", "ivo", "2024") { Dock = DockStyle.Fill };
            new Form { Width = 1000, Height = 700, Controls = { host } }.Show();
            return host;
        }

        /// <summary>Step 1: the newest payroll (or contract) calculation and the voucher date, then "Dalje".</summary>
        private static void ChooseCalculation(Control host, bool payroll)
        {
            var par = Stage(host);
            // The handler for the calculation dialog returns false while its grid is still empty,
            // so it retries until rows are loaded. It then selects the first row.
            Find<RadioButton>(par, payroll ? "radPlace" : "rad2Doh").Checked = true;
            UiHelper.OnForm<OdabirObracuna>(f =>
            {
                var grid = f.Controls.OfType<DataGridView>().Single();
                if (grid.Rows.Count == 0)
                    return false;
                grid.CurrentCell = grid.Rows[0].Cells[0];
                f.Controls.OfType<Button>().First(b => b.Text == "Odaberi").PerformClick();
                return true;
            });
            Find<Button>(par, "btnOdabirParametara").PerformClick();
            // Voucher date 31 March 2024, set after the calculation is chosen and before moving to
            // step 2.
            Find<DateTimePicker>(par, "dtDatumTemeljnice").Value = new DateTime(2024, 3, 31);
            Find<Button>(host, "btnDalje").PerformClick();
        }

        private static void SelectGroup(Control obrada, int grupa)
        {
            var grid = Find<DataGridView>(obrada, "dgvGrupe");
            // Matches on the bound DataRowView's GrupaID, not on the row position; First throws if
            // that group is not shown.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (int)((DataRowView)r.DataBoundItem)["GrupaID"] == grupa).Cells[0];
        }

        /// <summary>Step 2: one account on one side ("radDuguje"/"radPotrazuje") of every line of a group.</summary>
        private static void ApplyToGroup(Control obrada, int grupa, string side, string konto)
        {
            SelectGroup(obrada, grupa);
            // Side, account and the posting checkbox are all set before the apply button, which
            // copies them onto every line of the selected group.
            Find<RadioButton>(obrada, side).Checked = true;
            Find<ComboBox>(obrada, "cboKontaGrupe").SelectedValue = konto;
            Find<CheckBox>(obrada, "chkKnjizenje").Checked = true;
            Find<Button>(obrada, "btnPrimijeniNaGrupu").PerformClick();
        }

        private static void ApplyPayrollAccounts(Control obrada, string netoKonto)
        {
            // Group 3 gets both a debit (4710) and a credit (2420), so contributions on pay appear
            // as expense and liability. Groups 4 and 5 both credit 2430. Only group 6's account
            // varies, to test the plain 2300 and the salda-konti 2200.
            ApplyToGroup(obrada, 1, "radDuguje", "4700");
            ApplyToGroup(obrada, 2, "radPotrazuje", "2420");
            ApplyToGroup(obrada, 3, "radDuguje", "4710");
            ApplyToGroup(obrada, 3, "radPotrazuje", "2420");
            ApplyToGroup(obrada, 4, "radPotrazuje", "2430");
            ApplyToGroup(obrada, 5, "radPotrazuje", "2430");
            ApplyToGroup(obrada, 6, "radPotrazuje", netoKonto);
        }

        /// <summary>Clicks a button that ends in a message box; returns its text.</summary>
        private static string Click(Control host, string button)
        {
            string message = null;
            // The hook is registered before the click. Only btnZavrsi waits in a message loop for
            // up to 30 s; for other buttons the box must appear during PerformClick, otherwise
            // null is returned.
            UiHelper.OnMessageBox(text => message = text);
            Find<Button>(host, button).PerformClick();
            if (button == "btnZavrsi")
                for (var until = DateTime.Now.AddSeconds(30); message == null && DateTime.Now < until; System.Threading.Thread.Sleep(20))
                    Application.DoEvents();
            return message;
        }

        /// <summary>
        /// Accounts per group, the gross pay then split by cost centre per line; "Završi" posts voucher PL/00042 with
        /// balanced lines and moves the AVEVFK counter on.
        /// </summary>
        [Fact]
        public void ObracunPlace_KnjiziJednuTemeljnicu()
        {
            string message = null;
            UiHelper.RunSta(() =>
            {
                var host = OpenWizard();
                ChooseCalculation(host, true);
                var obrada = Stage(host);
                ApplyPayrollAccounts(obrada, "2300");
                // After the group-level accounts, group 1 is detailed for all work types and cost
                // centres. Lines for cost centre 02 (workers 2 and 3) then sum to 1500 + 800 =
                // 2300 on 4700.
                SelectGroup(obrada, 1);
                Find<CheckBox>(obrada, "chkDodatnaRazrada").Checked = true;
                Find<ComboBox>(obrada, "cboVrsteRada").SelectedValue = "SVI00";
                Find<ComboBox>(obrada, "cboMjestoTroska").SelectedValue = "MJESTA00";
                Find<RadioButton>(obrada, "radDugujeSt").Checked = true;
                Find<ComboBox>(obrada, "cboKontaStavke").SelectedValue = "4700";
                Find<Button>(obrada, "btnPrimijeniNaStavke").PerformClick();
                Find<Button>(host, "btnDalje").PerformClick();
                // Reaching StagePreFinish shows step 2 passed validation.
                Assert.IsType<StagePreFinish>(Stage(host));
                message = Click(host, "btnZavrsi");
                host.FindForm().Close();
            });

            Assert.Contains("Knjiženje je dovršeno", message);
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM TEMELJNICE"));
            Assert.Equal("PL/00042", Scalar("SELECT TEMELJNICA FROM TEMELJNICE WHERE GODINA = '2024' AND DUGUJE = 3844.5 AND POTRAZUJE = 3844.5"));
            Assert.Equal(3844.5m, Scalar("SELECT SUM(DUGUJE) FROM DNEVNIK WHERE TEMELJNICA = 'PL/00042'"));
            Assert.Equal(3844.5m, Scalar("SELECT SUM(POTRAZUJE) FROM DNEVNIK WHERE TEMELJNICA = 'PL/00042'"));
            Assert.Equal(2300m, Scalar("SELECT DUGUJE FROM DNEVNIK WHERE KONTO = '4700' AND SIFRA_MT = '02'"));
            Assert.Equal(2364m, Scalar("SELECT POTRAZUJE FROM DNEVNIK WHERE KONTO = '2300'"));
            // The counter '00041' with length 5 moves to '00042', the number used for the voucher.
            Assert.Equal("00042", Scalar("SELECT ZADNJI_BROJ FROM AVEVFK WHERE PPKVRK = 'PL'"));
        }

        /// <summary>
        /// A posting whose counter query fails (voucher types missing) is reported as failed; once the table is back,
        /// "Završi" again posts the voucher and reports success: the shared connection and the error are not left over.
        /// </summary>
        [Fact]
        public void NeuspjeloKnjizenje_PonovnoKnjizenjeUspijeva()
        {
            string prvo = null, drugo = null;
            UiHelper.RunSta(() =>
            {
                var host = OpenWizard();
                ChooseCalculation(host, true);
                ApplyPayrollAccounts(Stage(host), "2300");
                Find<Button>(host, "btnDalje").PerformClick();
                // The table is dropped after step 2 is accepted, so only the counter query during
                // "Završi" fails.
                TestDb.Execute(conn, "DROP TABLE AVEVFK");
                prvo = Click(host, "btnZavrsi");
                // Recreated with the same seed row, so the retry starts from the same counter
                // 00041.
                TestDb.Execute(conn, @"CREATE TABLE AVEVFK (PPKVRK nvarchar(30) NOT NULL, VRSTA_UNOSA nvarchar(30) NOT NULL, POPVRK nvarchar(100) NULL,
                    DUZINA_BROJA nvarchar(30) NULL, ZADNJI_BROJ nvarchar(30) NULL, DODATAK_BROJU nvarchar(30) NULL, ZADNJI_BROJ_2 nvarchar(30) NULL,
                    DODATAK_BROJU_2 nvarchar(30) NULL, PRIMARY KEY (PPKVRK, VRSTA_UNOSA));
                    INSERT INTO AVEVFK (PPKVRK, VRSTA_UNOSA, POPVRK, DUZINA_BROJA, ZADNJI_BROJ, ZADNJI_BROJ_2) VALUES ('PL', 'TE', 'Plaće', '5', '00041', '7')");
                drugo = Click(host, "btnZavrsi");
                host.FindForm().Close();
            });

            Assert.Contains("Knjiženje nije uspjelo", prvo);
            Assert.Contains("Knjiženje je dovršeno", drugo);
            // The retry still gets number 00042, so the failed attempt did not use up a number.
            Assert.Equal("PL/00042", Scalar("SELECT TEMELJNICA FROM TEMELJNICE"));
        }

        /// <summary>A debit account for the lines of one cost centre goes to its marked lines only: the overtime line the user unticked keeps 4700.</summary>
        [Fact]
        public void RazradaPoMjestuTroska_NeOznaceneStavkeOstaju()
        {
            string konto = null;
            UiHelper.RunSta(() =>
            {
                var host = OpenWizard();
                ChooseCalculation(host, true);
                var obrada = Stage(host);
                ApplyPayrollAccounts(obrada, "2300");
                SelectGroup(obrada, 1);
                DataGridViewRow prekovremeni = Find<DataGridView>(obrada, "dgvPodaci").Rows.Cast<DataGridViewRow>()
                    .Single(r => (string)((DataRowView)r.DataBoundItem)["Sifra"] == "02");
                // Unticking Ozn on the overtime line ("02") of worker 2 excludes it from the
                // detailed apply below.
                prekovremeni.Cells["Ozn"].Value = false;
                // The DataRow is kept so the same line can be read after the apply.
                DataRow red = ((DataRowView)prekovremeni.DataBoundItem).Row;
                Find<CheckBox>(obrada, "chkDodatnaRazrada").Checked = true;
                Find<ComboBox>(obrada, "cboVrsteRada").SelectedValue = "SVI00";
                Find<ComboBox>(obrada, "cboMjestoTroska").SelectedValue = "02";
                Find<RadioButton>(obrada, "radDugujeSt").Checked = true;
                Find<ComboBox>(obrada, "cboKontaStavke").SelectedValue = "4710";
                Find<Button>(obrada, "btnPrimijeniNaStavke").PerformClick();
                konto = (string)red["KontoDugovna"];
                host.FindForm().Close();
            });

            Assert.Equal("4700", konto);
        }

        /// <summary>"Spremi postavke" saves the lines of each group marked for posting under that group only.</summary>
        [Fact]
        public void SpremanjePostavki_StavkeSamoUSvojojGrupi()
        {
            UiHelper.RunSta(() =>
            {
                var host = OpenWizard();
                ChooseCalculation(host, true);
                var obrada = Stage(host);
                ApplyPayrollAccounts(obrada, "2300");
                // The first hook answers the question box and, while doing so, registers a second
                // hook for the confirmation that follows it.
                UiHelper.OnMessageBox(pitanje => UiHelper.OnMessageBox(poruka => { }));
                UiHelper.OnForm<SavePostavke>(f =>
                {
                    f.Controls.OfType<TextBox>().First().Text = "Ožujak";
                    f.Controls.OfType<Button>().Single(b => b.Text == "Spremi").PerformClick();
                    return true;
                });
                Find<Button>(obrada, "btnSpremiPostavkeGrupe").PerformClick();
                host.FindForm().Close();
            });

            // Group 1 has four seeded work-type lines, and all four are saved with 4700 under
            // Grupa 1 only.
            Assert.Equal(4, Scalar("SELECT COUNT(*) FROM PrinoMexPStavke WHERE Grupa = 1"));
            Assert.Equal(4, Scalar("SELECT COUNT(*) FROM PrinoMexPStavke WHERE Grupa = 1 AND Konto = '4700'"));
        }

        /// <summary>Net pay credited to the salda-konti account 2200 is refused at step 2 until its lines have a partner.</summary>
        [Fact]
        public void SaldaKontiBezPartnera_Odbijeno()
        {
            UiHelper.RunSta(() =>
            {
                var host = OpenWizard();
                ChooseCalculation(host, true);
                var obrada = Stage(host);
                // Crediting net pay to 2200 makes step 2 refuse to continue, since account 2200 is
                // seeded with SALDA_KONTI 'D'.
                ApplyPayrollAccounts(obrada, "2200");
                Assert.Contains("Postoje 2 konta tipa saldakonti kojima nije dodijeljen partner", Click(host, "btnDalje"));
                // The same stage instance is still shown, so the refusal kept the wizard on step
                // 2.
                Assert.Same(obrada, Stage(host));

                SelectGroup(obrada, 6);
                // Every line of group 6 gets partner B1, after which "Dalje" is accepted.
                foreach (DataGridViewRow row in Find<DataGridView>(obrada, "dgvPodaci").Rows)
                    row.Cells["PartnerCbo"].Value = "B1";
                Find<Button>(host, "btnDalje").PerformClick();
                Assert.IsType<StagePreFinish>(Stage(host));
                Click(host, "btnZavrsi");
                host.FindForm().Close();
            });

            // The net pay of 2364 is credited to 2200 with the partner chosen on the grid.
            Assert.Equal("B1", Scalar("SELECT SIFRA_PARTNERA FROM DNEVNIK WHERE KONTO = '2200' AND POTRAZUJE = 2364"));
        }

        /// <summary>
        /// Zalnotec variant (chart of accounts, cost centres and voucher types from the Zalnotec database): the base cost
        /// centre is its active "Osnovno" row 40, not the first row 30; the gross pay of cost centre 02, detailed on both
        /// sides, is written to the virtual posting file with that base cost centre.
        /// </summary>
        [Fact]
        public void Zalnotec_VirtualnoKnjizenjeNaOsnovnoMjestoTroska()
        {
            // A second database with the seed tables of this variant; the two registry keys below
            // point this host at it.
            string zalnotec = TestDb.Create("ZalnotecTest", "zalnotec");
            TestDb.Execute(zalnotec, @"INSERT INTO NalogVrsta (Sifra, Naziv) VALUES ('PL', 'Plaće');
                INSERT INTO MjestoTroska (Id, Sifra, Naziv, Osnovno, Aktivan) VALUES (30, '30', 'Uprava', 0, 1), (40, '40', 'Proizvodnja', 1, 1);
                INSERT INTO KontniPlan (Konto, Naziv) VALUES ('4700', 'Bruto plaće'), ('2300', 'Obveze za neto plaće')");
            HelpMethods.SetKey("ZalnotecIspisiPOSServer", TestDb.Server, RegistryValueKind.String, "");
            HelpMethods.SetKey("ZalnotecIspisiPOSBaza", "ZalnotecTest", RegistryValueKind.String, "");
            string file = Path.Combine(Path.GetTempPath(), "zalnotec_" + Guid.NewGuid().ToString("N") + ".txt");
            string osnovno = null;
            UiHelper.RunSta(() =>
            {
                // This host takes no constructor arguments and is not preceded by OpenWizard, so
                // the shared args are not reset here.
                var host = new PlaceUZalnotecFinancijsko.PlaceFinPrijenosZalnotec { Dock = DockStyle.Fill };
                new Form { Width = 1000, Height = 700, Controls = { host } }.Show();
                // The label is read on the first stage, before any calculation is chosen.
                osnovno = Find<Label>(Stage(host), "lblOsnovnoMjesto").Text;
                ChooseCalculation(host, true);
                var obrada = Stage(host);
                ApplyToGroup(obrada, 1, "radDuguje", "4700");
                Find<CheckBox>(obrada, "chkDodatnaRazrada").Checked = true;
                Find<ComboBox>(obrada, "cboVrsteRada").SelectedValue = "SVI00";
                Find<ComboBox>(obrada, "cboMjestoTroska").SelectedValue = "02";
                Find<ComboBox>(obrada, "cboKontaStavke").SelectedValue = "4700";
                Find<Button>(obrada, "btnPrimijeniNaStavke").PerformClick();
                // The save dialog is recognised by a combo box whose text starts with "Result_".
                // The path is typed there and Save pressed, with "&" stripped from the button
                // text. A hook is then registered for the message box that follows.
                UiHelper.OnForm<Form>(dialog =>
                {
                    var name = dialog.Controls.OfType<ComboBox>().FirstOrDefault(c => c.Text.StartsWith("Result_"));
                    if (name == null)
                        return false;
                    name.Text = file;
                    dialog.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                    UiHelper.OnMessageBox(text => { });
                    return true;
                });
                // Writes the virtual posting file through the save dialog answered above, not into
                // DNEVNIK.
                Find<Button>(obrada, "btnKnjiziVirtualno").PerformClick();
                host.FindForm().Close();
            });

            Assert.Equal("40 - Proizvodnja", osnovno);
            // The cost centre at the end of each posting line of account 4700: 01 as on the payroll, 02 detailed to 40.
            Assert.Equal(new[] { "01", "40", "40" }, File.ReadAllLines(file).Where(l => l.Contains("KONTO: 4700")).Select(l => l.Substring(l.LastIndexOf(' ') + 1)));
        }

        /// <summary>
        /// Choosing a contract calculation after the payroll one had been loaded: step 2 shows the contract's groups
        /// (with the tax-deductible expense, group 10) and the host validates those, so the salda-konti rule still holds.
        /// </summary>
        [Fact]
        public void DrugiObracunNakonUcitanog_ValidiraNovePodatke()
        {
            UiHelper.RunSta(() =>
            {
                var host = OpenWizard();
                ChooseCalculation(host, true);
                // Going back to step 1 after a payroll calculation was already loaded.
                Find<Button>(host, "btnNatrag").PerformClick();
                // Registered after going back and before the second choice, so it answers the box
                // shown while the contract calculation is chosen.
                UiHelper.OnMessageBox(text => { });
                ChooseCalculation(host, false);
                var obrada = Stage(host);
                var grupe = Find<DataGridView>(obrada, "dgvGrupe").Rows.Cast<DataGridViewRow>().Select(r => (string)((DataRowView)r.DataBoundItem)["NazivGrupe"]);
                // Only the contract's four groups are listed, none of the payroll groups loaded
                // before.
                Assert.Equal(new[] { "BRUTO PLAĆA", "POREZ", "NETO PLAĆA", "POREZNO PRIZNATI IZDATAK" }, grupe);
                ApplyToGroup(obrada, 6, "radPotrazuje", "2200");
                // The salda-konti check runs on the contract's data: group 6 credited to 2200
                // without a partner is refused.
                Assert.Contains("Postoje 1 konta tipa saldakonti", Click(host, "btnDalje"));
                host.FindForm().Close();
            });
        }
    }
}
