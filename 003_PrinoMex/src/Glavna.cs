/*
 * Builds the main window, whose menu opens each module screen into one panel that fills the form.
 * AddControlsToMainPanel disposes whatever screen was shown before, so only one module lives in
 * the panel at a time. Licensed modules go through OpenLicensed, which checks the registration bit
 * and both block flags before it creates the screen. Some modules first show a login dialog and
 * take the logged-in user or chosen database from it. A few items open separate windows instead of
 * using the panel.
 */
using PrinoMex.HelpClasses;
using System;
using System.Windows.Forms;

namespace PrinoMex
{
    /// <summary>
    /// The main window: a menu of the modules and one panel that shows one module at a time. It is the first
    /// open form (the dashboards reach it through Application.OpenForms[0]).
    /// </summary>
    public class Glavna : Form
    {
        /// <summary>Administrator mode: the licence checks let an administrator through. Nothing sets it.</summary>
        public static bool Admin;
        public static bool UpgradeAvailable;

        private readonly MenuStrip menu = new MenuStrip();
        private readonly Panel mainPanel = new Panel();

        public Glavna(UserControl start)
        {
            Text = "PrinoMex";
            Width = 1024;
            Height = 720;
            StartPosition = FormStartPosition.CenterScreen;
            // With an empty sub-key the value is read from the program's main registry key; a
            // missing value is written as "" and the window stays normal size.
            if (HelpMethods.GetKey("MaximizeOnStart", Microsoft.Win32.RegistryValueKind.String, "", "") == "1")
                WindowState = FormWindowState.Maximized;

            // The fill panel is added before the menu. The menu, added last, is docked first at
            // the top, and the panel takes only the space below it.
            mainPanel.Dock = DockStyle.Fill;
            Controls.Add(mainPanel);
            BuildMenu();
            Controls.Add(menu);
            MainMenuStrip = menu;

            // A null start control leaves the panel empty until a menu item fills it.
            if (start != null)
                AddControlsToMainPanel(start);
        }

        public void AddControlsToMainPanel(UserControl control)
        {
            // The old screens are disposed, not just removed, so each module's controls and
            // resources are freed when another module replaces it.
            foreach (Control old in mainPanel.Controls)
                old.Dispose();
            mainPanel.Controls.Clear();
            control.Dock = DockStyle.Fill;
            mainPanel.Controls.Add(control);
        }

        private void BuildMenu()
        {
            // Settings is modal and owned by this window, so the main form is blocked until the
            // dialog closes.
            menu.Items.Add("Postavke", null, (s, e) => new Settings().ShowDialog(this));

            var moduli = new ToolStripMenuItem("Moduli");
            // The screen is passed as a factory, so the dashboard is built only after the licence
            // check for bit 51 passes.
            moduli.DropDownItems.Add("Terminal evvaren robno", null, (s, e) => OpenLicensed(51, () => new EvvarenRobnoTerminalDashboard()));
            // The multiserver check runs inside the factory, so it runs only for a licensed user,
            // just before the dashboard is created with the Windows user name.
            moduli.DropDownItems.Add("Elverix moduli", null, (s, e) => OpenLicensed(49, () => { Moduli.Transferi.Multiservers.MultiserverHandle.CheckMultiServer(); return new Moduli.Transferi.TransferiPOSDashboard(Environment.UserName, "-1"); }));
            // A separate window with no licence check; it does not replace the panel's screen.
            moduli.DropDownItems.Add("POS dnevni izvještaji", null, (s, e) => new EvvarenPOS_Izvjestaj(Environment.UserName).Show(this));
            moduli.DropDownItems.Add("Calrara uvoz / izvoz", null, (s, e) => AddControlsToMainPanel(new Moduli.Calrara.CalraraDashboard()));
            moduli.DropDownItems.Add("Vaga", null, (s, e) =>
            {
                // The user and ID are copied into the static fields before VagaMain is created, so
                // the new screen can read them; Cancel returns and leaves the panel unchanged.
                using (var login = new LoginAndStuff.EvvarenLogin(ModulesEnum.Vaga))
                {
                    if (login.ShowDialog(this) != DialogResult.OK)
                        return;
                    Moduli.Vaga.VagaStatics.LoggedUser = login.UserLoggedIn;
                    Moduli.Vaga.VagaStatics.LoggedUserSifra = login.UserLoggedInID;
                }
                AddControlsToMainPanel(new Moduli.Vaga.VagaMain());
            });
            moduli.DropDownItems.Add("Uvoz Eskulkap -> Evvaren", null, (s, e) =>
            {
                // This login shows the database box, and the database chosen there is handed to
                // the import screen.
                using (var login = new LoginAndStuff.EvvarenLogin(ModulesEnum.Obvovio, true))
                    if (login.ShowDialog(this) == DialogResult.OK)
                        AddControlsToMainPanel(new Moduli.Obvovio.ImportEskEvvaren(login.NazivBaze));
            });
            moduli.DropDownItems.Add("Plaće u financijsko (Zalnotec)", null, (s, e) => OpenLicensed(56, () => new PlaceUZalnotecFinancijsko.PlaceFinPrijenosZalnotec()));
            moduli.DropDownItems.Add("Priprema ugovora", null, (s, e) => AddControlsToMainPanel(new Moduli.UgovoriIzFin()));
            moduli.DropDownItems.Add("Obrazac U-RA", null, (s, e) => AddControlsToMainPanel(new Moduli.URAObrazac.URAObrazacIzvoz()));
            menu.Items.Add(moduli);

            var alati = new ToolStripMenuItem("Alati");
            alati.DropDownItems.Add("Alati za enkripciju", null, (s, e) => AddControlsToMainPanel(new UserControls.UCPasswordGenerator()));
            alati.DropDownItems.Add("Mapa logova", null, (s, e) => TempLog.OpenInfosLogTempDir());
            alati.DropDownItems.Add("Mapa privremenih datoteka", null, (s, e) => TempLog.OpenInfosTempFiles());
            menu.Items.Add(alati);
        }

        /// <summary>Opens a licensed module as the dashboard tiles do: the bit and both block flags.</summary>
        internal void OpenLicensed(int bit, Func<UserControl> create)
        {
            // Any one failing condition blocks the module. For example, bit set but
            // BlockThisLicence true means refusal unless Admin is true.
            if (PrinoMexStatic.RegistrationInfo.CheckBit(bit) == false || PrinoMexStatic.RegistrationInfo.BlockAllLicences || PrinoMexStatic.RegistrationInfo.BlockThisLicence)
                if (Admin == false)
                {
                    MessageBox.Show("Nemate ovlasti korištenja, kontaktirajte ALMENIX d.o.o. za podršku!", "NISTE OVLAŠTENI!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            // create() runs only here, after the check, so nothing of a refused module is built.
            AddControlsToMainPanel(create());
        }
    }
}
