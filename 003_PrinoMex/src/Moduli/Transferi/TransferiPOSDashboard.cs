/*
 * Builds the transfers start screen in code: a header label, a company picker and three buttons
 * placed 50 pixels apart. The constructor builds one connection string to the POS database, which
 * the company list, the store lookup and the shifts dialog all use. It also fills the company
 * table of a typed dataset and binds it to the picker. The cancel button takes the selected
 * company row and loads that company's stores. It then opens the cancel dialog with the company
 * code and the first store's WUCode. Database errors are only written to the console, leaving the
 * picker or the WUCode empty.
 */
using PrinoMex.HelpClasses;
using PrinoMex.Moduli.Transferi.DnevniPrometi;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PrinoMex.Moduli.Transferi
{
    /// <summary>
    /// The transfers' start screen (POS database of the transfer settings): the XML export, the cancel of goods sent
    /// to another store (for the chosen company and its first store) and the transferred shifts.
    /// </summary>
    public class TransferiPOSDashboard : UserControl
    {
        private readonly string userLoggedIn;
        private readonly string connString;
        private readonly TransferiDataSet dsTransfer = new TransferiDataSet();
        /// <summary>
        /// DropDownList lets the user only pick from the bound companies, never type free text.
        /// </summary>
        private readonly ComboBox cboTvrtke = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(80, 47), Width = 300 };

        /// <param name="userLoggedInID">the user's id; "-1" when not known</param>
        public TransferiPOSDashboard(string userLoggedIn, string userLoggedInID)
        {
            this.userLoggedIn = userLoggedIn;
            connString = HelpMethods.GenerateSQLConnectionString(PrinoMexStatic.TransferiKasaNazivServera, PrinoMexStatic.TransferiKasaNazivBaze, "evvaren", "DB_PASSWORD_PLACEHOLDER", 1000, false);
            Controls.Add(new Label { Text = "Korisnik: " + userLoggedIn + "     SERVER: " + PrinoMexStatic.TransferiKasaNazivServera + " , BAZA: " + PrinoMexStatic.TransferiKasaNazivBaze, Location = new Point(10, 15), AutoSize = true });
            Controls.Add(new Label { Text = "Tvrtka:", Location = new Point(10, 50), AutoSize = true });
            Controls.Add(cboTvrtke);
            // The first open form is cast to Glavna, and the export screen is handed to that
            // window's main panel.
            AddButton("IZVOZ POS XML", 90, (s, e) => (Application.OpenForms[0] as Glavna).AddControlsToMainPanel(new IzvozPOSXml(this.userLoggedIn)));
            AddButton("OTKAZ POSLANE ROBE", 140, btnOtkazRobe_Click);
            AddButton("PRENESENE SMJENE", 190, (s, e) =>
            {
                // The using block disposes the modal dialog once ShowDialog returns.
                using (var smjene = new PreneseneSmjene(connString))
                    smjene.ShowDialog();
            });
            // If loading fails the picker stays empty, so the cancel button later stops at the
            // "Odaberite tvrtku!" warning.
            try
            {
                var firmeTA = new TransferiDataSetTableAdapters.TB_FIRMETableAdapter();
                firmeTA.Connection.ConnectionString = connString;
                firmeTA.Fill(dsTransfer.TB_FIRME);
                cboTvrtke.DataSource = dsTransfer.TB_FIRME;
                cboTvrtke.DisplayMember = "CH_NAZIV_FIRME";
            }
            catch (Exception ex)
            {
                Console.WriteLine("Greška:" + ex.Message);
            }
        }

        private void AddButton(string text, int top, EventHandler click)
        {
            var button = new Button { Text = text, Location = new Point(80, top), Size = new Size(300, 40) };
            button.Click += click;
            Controls.Add(button);
        }

        private void btnOtkazRobe_Click(object sender, EventArgs e)
        {
            // The picker is bound to a DataTable, so its items are DataRowViews; with no selection
            // the null-conditional makes tvrtka null.
            var tvrtka = (cboTvrtke.SelectedItem as DataRowView)?.Row as TransferiDataSet.TB_FIRMERow;
            if (tvrtka == null)
            {
                MessageBox.Show("Odaberite tvrtku!", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Stays empty when the company has no stores, when the first store's WUCode is null or
            // when the query throws; the dialog opens with it anyway.
            string wuCode = "";
            try
            {
                var objektiTA = new TransferiDataSetTableAdapters.TB_FIRME_OBJEKTITableAdapter();
                objektiTA.Connection.ConnectionString = connString;
                // Loads the stores of the chosen company by its id; only the first row returned is
                // used below.
                objektiTA.Fill(dsTransfer.TB_FIRME_OBJEKTI, tvrtka._ID_FIRME);
                if (dsTransfer.TB_FIRME_OBJEKTI.Count > 0 && !dsTransfer.TB_FIRME_OBJEKTI[0].IsWUCodeNull())
                    wuCode = dsTransfer.TB_FIRME_OBJEKTI[0].WUCode;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Greška:" + ex.Message);
            }
            // A null CompanyCode is passed as an empty string, just like a missing WUCode.
            using (var otkaz = new PoslanaRobaOtkaz(tvrtka.IsCompanyCodeNull() ? "" : tvrtka.CompanyCode, wuCode))
                otkaz.ShowDialog();
        }
    }
}
