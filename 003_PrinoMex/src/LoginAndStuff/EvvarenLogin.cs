/*
 * Shows a modal login for a module. The module chooses the server and default database, read from
 * the static settings or the Calrara registry keys. On PRIJAVA the user's row is read from the
 * module database and the typed password is checked against the stored BCrypt hash. On success the
 * dialog closes with OK, and the caller reads UserLoggedIn, UserLoggedInID and NazivBaze. Failures
 * and exceptions only set the red message label and keep the dialog open.
 */
using Microsoft.Win32;
using PrinoMex.HelpClasses;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace PrinoMex.LoginAndStuff
{
    /// <summary>
    /// Login to a module: the user name and password are checked against the users of the module's database
    /// (server and database from the settings); the password is stored as a BCrypt hash (see Hashing).
    /// </summary>
    public class EvvarenLogin : Form
    {
        /// <summary>
        /// Chooses which user table and columns the login query reads; the public constructors
        /// without it use Evvaren.
        /// </summary>
        public enum Aplikacije
        {
            Evvaren,
            Evvaren_POS
        }

        /// <summary>
        /// These stay empty until a login succeeds, so callers read them only after
        /// DialogResult.OK.
        /// </summary>
        public string UserLoggedIn { get; private set; } = "";
        public string UserLoggedInID { get; private set; } = "";
        public string NazivBaze { get; private set; } = "";

        private readonly Aplikacije aplikacija;
        private readonly string server;
        internal readonly TextBox txtKorisnik = new TextBox();
        internal readonly TextBox txtLozinka = new TextBox { UseSystemPasswordChar = true };
        internal readonly TextBox txtBaza = new TextBox();
        internal readonly Button btnPrijava = new Button { Text = "PRIJAVA" };
        internal readonly Label lblPoruka = new Label { ForeColor = Color.Red, AutoSize = true };

        public EvvarenLogin(ModulesEnum modul) : this(Aplikacije.Evvaren, modul, false)
        {
        }

        /// <param name="odabirBaze">the database box is shown, so another (year) database can be chosen</param>
        public EvvarenLogin(ModulesEnum modul, bool odabirBaze) : this(Aplikacije.Evvaren, modul, odabirBaze)
        {
        }

        public EvvarenLogin(Aplikacije aplikacija, ModulesEnum modul) : this(aplikacija, modul, false)
        {
        }

        /// <summary>
        /// Every public constructor ends here. The module decides the server and default database;
        /// odabirBaze only decides whether the database box is shown.
        /// </summary>
        private EvvarenLogin(Aplikacije aplikacija, ModulesEnum modul, bool odabirBaze)
        {
            this.aplikacija = aplikacija;
            string baza;
            // Any module without its own case, such as EvvarenRobnoTerminal, uses the terminal
            // server and database.
            switch (modul)
            {
                case ModulesEnum.SepaXML:
                    server = PrinoMexStatic.EvvarenSepaNazivServer; baza = PrinoMexStatic.EvvarenSepaNazivBaze; break;
                case ModulesEnum.PlaceUFinancijsko:
                    server = PrinoMexStatic.EvvarenPlaceUfinSERVER; baza = PrinoMexStatic.EvvarenPlaceUfinNazivBaze; break;
                case ModulesEnum.Calrara:
                    // Calrara settings come from the \Calrara sub-key. A missing value is written
                    // as "" and gives an empty server name.
                    server = HelpMethods.GetKey("CalraraServer", RegistryValueKind.String, "", "\\Calrara");
                    baza = HelpMethods.GetKey("CalraraNazivBAZE", RegistryValueKind.String, "", "\\Calrara"); break;
                case ModulesEnum.CalraraPodGrupaOVSIzvoz:
                    server = HelpMethods.GetKey("CalraraOVSIzvozServer", RegistryValueKind.String, "", "\\Calrara");
                    baza = HelpMethods.GetKey("CalraraOVSIzvozEvvarenPOSBaza", RegistryValueKind.String, "", "\\Calrara"); break;
                case ModulesEnum.Vaga:
                    server = PrinoMexStatic.EvvarenRobnoVagaServer; baza = PrinoMexStatic.EvvarenRobnoVagaBaza; break;
                case ModulesEnum.Obvovio:
                    server = PrinoMexStatic.EvvarenObvovioSERVER; baza = PrinoMexStatic.EvvarenObvovioNazivBaze; break;
                default:
                    server = PrinoMexStatic.EvvarenTerminalNazivServera; baza = PrinoMexStatic.EvvarenTerminalNazivBaze; break;
            }

            Text = "Prijava";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            // The extra 30 pixels make room for the database row.
            ClientSize = new Size(300, odabirBaze ? 200 : 170);
            // The box is filled even when hidden. The login always reads txtBaza.Text, so without
            // the box the module's default database is used.
            txtBaza.Text = baza;
            AddRow("Korisnik:", txtKorisnik, 15);
            AddRow("Lozinka:", txtLozinka, 45);
            if (odabirBaze)
                AddRow("Baza:", txtBaza, 75);
            // The message and buttons move down by the height of the database row when it is
            // shown.
            int top = odabirBaze ? 110 : 80;
            lblPoruka.Location = new Point(15, top);
            btnPrijava.Location = new Point(110, top + 30);
            btnPrijava.Click += btnPrijava_Click;
            var btnOdustani = new Button { Text = "Odustani", DialogResult = DialogResult.Cancel, Location = new Point(200, top + 30) };
            Controls.AddRange(new Control[] { lblPoruka, btnPrijava, btnOdustani });
            // Enter runs the login, and Esc closes with Cancel through the Odustani button.
            AcceptButton = btnPrijava;
            CancelButton = btnOdustani;
        }

        private void AddRow(string label, TextBox box, int top)
        {
            Controls.Add(new Label { Text = label, Location = new Point(15, top + 3), AutoSize = true });
            box.Location = new Point(90, top);
            box.Width = 190;
            Controls.Add(box);
        }

        private void btnPrijava_Click(object sender, EventArgs e)
        {
            // Both queries return the ID first and the hash second, so the reading code below
            // works for either table.
            string query = aplikacija == Aplikacije.Evvaren_POS
                ? "SELECT _ID_KORISNICI, CH_LOZINKA FROM TB_KORISNICI WHERE CH_IME_KORISNIKA = @korisnik"
                : "SELECT ID, LOZINKA FROM KORISNICI WHERE KORISNIK = @korisnik";
            try
            {
                // A fixed database login opens the module database with a 120-second timeout; the
                // user's own credentials are checked against the table, not used for the
                // connection.
                using (var con = new SqlConnection(HelpMethods.GenerateSQLConnectionString(server, txtBaza.Text, "evvaren", "<db-password>", 120, false)))
                using (var cmd = new SqlCommand(query, con))
                {
                    // The user name goes in as a parameter, so its text never becomes part of the
                    // SQL.
                    cmd.Parameters.AddWithValue("@korisnik", txtKorisnik.Text);
                    con.Open();
                    using (var reader = cmd.ExecuteReader())
                    {
                        // Only the first matching row is checked. A missing row, a NULL hash or a
                        // failed BCrypt check all fall through to the same message.
                        if (reader.Read() && !reader.IsDBNull(1) && Hashing.ValidatePassword(txtLozinka.Text, reader.GetString(1)))
                        {
                            UserLoggedIn = txtKorisnik.Text;
                            // GetValue(0).ToString() accepts the ID whatever its numeric type.
                            UserLoggedInID = reader.GetValue(0).ToString();
                            NazivBaze = txtBaza.Text;
                            // Setting DialogResult on a modal form closes it, and ShowDialog
                            // returns OK to the caller.
                            DialogResult = DialogResult.OK;
                            return;
                        }
                    }
                }
                lblPoruka.Text = "Pogrešno korisničko ime ili lozinka!";
            }
            catch (Exception ex)
            {
                // Connection or query errors are shown in the label and leave the dialog open for
                // another try.
                lblPoruka.Text = ex.Message;
            }
        }
    }
}
