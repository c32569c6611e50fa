/*
 * A dashboard user control whose tile buttons each run a licence check or a login dialog and, on
 * success, pass a new content control to the main window through AddControlsToMainPanel on the
 * first open form cast to Glavna. The licence-gated tiles share one rule: a non-admin is stopped
 * with a message when CheckBit for that tile's bit is false or either block flag is set, while an
 * admin always passes. The load handler sets the upgrade panel from Glavna.UpgradeAvailable, and
 * that panel's buttons open UpdateForm or hide the panel. ArrangeGUIButtons lays the buttons in
 * listaModula out as a grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using PrinoMex.LoginAndStuff;
using PrinoMex.FiskCertFIX;

using System.Data.SqlClient;

namespace PrinoMex.Moduli.Calrara
{
    public partial class CalraraDashboard : UserControl
    {
        /// <summary>
        /// Buttons placed by ArrangeGUIButtons, in grid order.
        /// </summary>
        List<Button> listaModula = new List<Button>();
        BackgroundWorker bw = new BackgroundWorker();

        public CalraraDashboard()
        {
            InitializeComponent();

            // Must come after InitializeComponent, which creates these buttons; earlier the list
            // would hold nulls. The order of the Add calls is the order of the tiles in the grid.
            this.listaModula.Add(btnOVS);
            this.listaModula.Add(btnElverix);
            this.listaModula.Add(btnMarinaRinaldi);

        }

        /// <summary>
        /// Handles btnOVS. Only a login that returns DialogResult.OK opens ImportCalraraData for
        /// the logged-in user; any exception is caught and dropped, so the click then has no
        /// visible effect.
        /// </summary>
        private void btn1_Click(object sender, EventArgs e)
        {
            try
            {
                var loginForm = new EvvarenLogin(global::ModulesEnum.Calrara);

                if (loginForm.ShowDialog() == DialogResult.OK)
                {
                    ((Glavna)Application.OpenForms[0]).AddControlsToMainPanel(new ImportCalraraData(loginForm.UserLoggedIn));
                }

            }
            catch (Exception)
            {

            }

        }



        /// <summary>
        /// On every branch below, with or without admin rights or registration args, the panel's
        /// visibility ends up equal to Glavna.UpgradeAvailable.
        /// </summary>
        private void DashboardUser_Load(object sender, EventArgs e)
        {
            if (Glavna.Admin)
            {
                this.RefreshControls(true);
            }
            else
            {
                this.RefreshControls(false);
            }

            if (!Glavna.Admin)
            {
                if (PrinoMexStatic.RegistrationInfo.Args != null)
                {
                    if (PrinoMexStatic.RegistrationInfo.Args.NotifyForUpgrade)
                    {
                        this.panelNadogradnja.Visible = Glavna.UpgradeAvailable;
                    }
                    else
                    {
                        panelNadogradnja.Visible = Glavna.UpgradeAvailable;
                    }
                }

                else
                {
                    this.panelNadogradnja.Visible = Glavna.UpgradeAvailable;
                }

            }
            else
            {
                this.panelNadogradnja.Visible = Glavna.UpgradeAvailable;
            }

        }

        #region Rasporeñivanje Controls

        /// <summary>
        /// Tile size comes from btnOVS, and the column count is Width / (tile width + 20). With
        /// Width 826 and a 167-wide tile, that is 826 / 187 = 4 columns.
        /// </summary>
        public void ArrangeGUIButtons()
        {
            int w = this.btnOVS.Width;
            int h = this.btnOVS.Height;
            int startX = 25;
            int startY = 60;
            int razmak = 10;
            int newW = this.btnOVS.Width;
            int newH = this.btnOVS.Height;
            int formWidth = this.Width;
            int formHeight = this.Height;

            int HorizontalPanCount = this.Width / (newW + (2 * razmak));
            int iterHor = 0;

            int y = startY;
            int row = 0;
            int rowInternal = 0;

            bool sledeciRed = true;
            for (int i = 0; i < listaModula.Count; i++)
            {
                var btn = listaModula[i];

                btn.Width = w;
                btn.Height = h;
                // When a row is full, the counters reset and placement moves down one row. This
                // check runs before the visibility test, and iterHor counts only visible buttons,
                // so hidden buttons take no column.
                if (iterHor == HorizontalPanCount)
                {
                    iterHor = 0;
                    rowInternal = 0;
                    sledeciRed = true;
                    row += 1;
                }
                // Row 1 with 120-high tiles: 60 + 1 * 130 = 190.
                y = startY + row * (newH + razmak);
                // A hidden button is resized above but keeps its old location.
                if (btn.Visible)
                {
                    if (sledeciRed)
                    {
                        btn.Location = new Point(startX, y);
                        sledeciRed = false;
                        iterHor += 1;
                        rowInternal += 1;
                    }
                    else
                    {
                        // The third visible button in a row has rowInternal 2, so x = 25 + 2 *
                        // (167 + 10) = 379.
                        btn.Location = new Point(startX + rowInternal * (w + razmak), y);
                        iterHor += 1;
                        rowInternal += 1;
                    }

                }

            }
        }

        #endregion

        #region Modules Controls

        private void RefreshControls(bool admin = false)
        {

        }



        private void btnNadogradi_Click(object sender, EventArgs e)
        {
            // Shown modally with this control as owner, so the click returns only after the dialog
            // closes.
            UpdateForm update = new UpdateForm();
            update.ShowDialog(this);
        }

        private void btnCloseUpgPanel_Click(object sender, EventArgs e)
        {
            this.panelNadogradnja.Visible = false;
        }

        #endregion

        /// <summary>
        /// Opens SEPA XML generation behind licence bit 58. Both the SepaXML login and the
        /// ChooseApp dialog must return OK; SepaXMLGen then gets the chosen AppID and the logged-in
        /// user.
        /// </summary>
        private void btn2_Click(object sender, EventArgs e)
        {
            if (!PrinoMexStatic.RegistrationInfo.CheckBit(58) || PrinoMexStatic.RegistrationInfo.BlockAllLicences || PrinoMexStatic.RegistrationInfo.BlockThisLicence)
            {
                if (!Glavna.Admin)
                {
                    MessageBox.Show("Nemate ovlasti korištenja, kontaktirajte ALMENIX d.o.o. za podršku!", "NISTE OVLAŠTENI!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            var loginForm = new EvvarenLogin(global::ModulesEnum.SepaXML);

            if (loginForm.ShowDialog() == DialogResult.OK)
            {
                var chooseForm = new ChooseApp();

                if (chooseForm.ShowDialog() == DialogResult.OK)
                {
                    global::PrinoMex.PlaceUZalnotecFinancijsko.SepaXML.SepaXMLGen ctrl = new global::PrinoMex.PlaceUZalnotecFinancijsko.SepaXML.SepaXMLGen(chooseForm.AppID, loginForm.UserLoggedIn);
                    ((Glavna)Application.OpenForms[0]).AddControlsToMainPanel(ctrl);
                }
            }
        }

        /// <summary>
        /// Gated by licence bit 57. No login is asked for; FiskCertFix opens as soon as the check
        /// passes.
        /// </summary>
        private void btn3_Click(object sender, EventArgs e)
        {
            if (!PrinoMexStatic.RegistrationInfo.CheckBit(57) || PrinoMexStatic.RegistrationInfo.BlockAllLicences || PrinoMexStatic.RegistrationInfo.BlockThisLicence)
            {
                if (!Glavna.Admin)
                {
                    MessageBox.Show("Nemate ovlasti korištenja, kontaktirajte ALMENIX d.o.o. za podršku!", "NISTE OVLAŠTENI!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            ((Glavna)Application.OpenForms[0]).AddControlsToMainPanel(new FiskCertFix());
        }

        /// <summary>
        /// Gated by licence bit 56, then a login for ModulesEnum.PlaceUFinancijsko.
        /// </summary>
        private void btn4_Click(object sender, EventArgs e)
        {
            if (!PrinoMexStatic.RegistrationInfo.CheckBit(56) || PrinoMexStatic.RegistrationInfo.BlockAllLicences || PrinoMexStatic.RegistrationInfo.BlockThisLicence)
            {
                if (!Glavna.Admin)
                {
                    MessageBox.Show("Nemate ovlasti korištenja, kontaktirajte ALMENIX d.o.o. za podršku!", "NISTE OVLAŠTENI!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }


            var loginForm = new EvvarenLogin(ModulesEnum.PlaceUFinancijsko);

            if (loginForm.ShowDialog() == DialogResult.OK)
            {
                // Clears the shared static arguments first, so PlaceFinPrijenos does not start
                // with values left over from an earlier run.
                PlaceUFinancijsko.PlFinStatics.args.ResetAllArgs();
                ((Glavna)Application.OpenForms[0]).AddControlsToMainPanel(new PlaceFinPrijenos(loginForm.UserLoggedInID, loginForm.UserLoggedIn, loginForm.NazivBaze));
            }

        }

        /// <summary>
        /// Opens ImportCalraraData with the user "nepoznato" and no login. On an exception it shows
        /// the message and resets the cursor to the default.
        /// </summary>
        private void btn5_Click(object sender, EventArgs e)
        {
            try
            {
                ((Glavna)Application.OpenForms[0]).AddControlsToMainPanel(new ImportCalraraData("nepoznato"));

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// A holder for seven string values, all set by the constructor in parameter order.
        /// </summary>
        public class CalraraEAM
        {
        

            public string Procedure { get; set; }
            public string Action { get; set; }
            public string Item_Number { get; set; }
            public string Size { get; set; }
            public string Size_Descr { get; set; }
            public string Sku_number { get; set; }
            public string Ean_Number { get; set; }

            public CalraraEAM(string procedure, string action, string item_number, string size, string size_descr, string sku_number, string ean_number)
            {
                Procedure = procedure;
                Action = action;
                Item_Number = item_number;
                Size = size;
                Size_Descr = size_descr;
                Sku_number = sku_number;
                Ean_Number = ean_number;
            }
        }


        /// <summary>
        /// The login here is for the Evvaren_POS application with the CalraraPodGrupaOVSIzvoz
        /// module. On OK it opens OVSExport for the logged-in user; exceptions are caught and
        /// dropped.
        /// </summary>
        private void btnOVSIzvjesceOProdaji_Click(object sender, EventArgs e)
        {
            try
            {
                var loginForm = new EvvarenLogin(EvvarenLogin.Aplikacije.Evvaren_POS, ModulesEnum.CalraraPodGrupaOVSIzvoz);
               
                if (loginForm.ShowDialog() == DialogResult.OK)
                {
                    ((Glavna)Application.OpenForms[0]).AddControlsToMainPanel(new OVSExport(loginForm.UserLoggedIn));
                }
            }
            catch (Exception)
            {

               
            }
          
        }
    }
}
