/*
 * Shows one weighbridge master-data table in a grid, where the user can add, edit, save or cancel
 * rows, or hand a chosen row back to a dialog. The constructor picks a table adapter by
 * MatPodaciEnum, fills that table and binds it through maticniBS. It keeps the adapter's Update in
 * spremi, and without spremi the four edit buttons stay hidden. Each button handler sets _dbAction
 * and then calls RefreshByDbAction, which turns that mode into the enabled state of the grid, the
 * editor and the buttons.
 */
using LanroRix.Enum;
using PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters;
using System;
using System.Data;
using System.Windows.Forms;

namespace PrinoMex.Moduli.Vaga
{
    public enum MatPodaciEnum
    {
        Vozaci,
        Kamioni,
        Partneri,
        MjestaOtpreme
    }

    /// <summary>
    /// Master data of the weighbridge: drivers and vehicles (edited in the grid), dispatch places (edited in
    /// MjestaOtpremeEdit) and partners (AVEPAR, kept by the goods program, so only listed). With odabir the
    /// screen sits in a PopUpForm and ODABERI hands the current row back as its SelectedRow.
    /// </summary>
    public class MaticniPodaci : UserControl
    {
        private readonly VagaDataSet vagaDS = new VagaDataSet();
        private readonly BindingSource maticniBS = new BindingSource();
        private readonly VDGView dgvMaticni = new VDGView { Dock = DockStyle.Fill, Name = "dgvMaticni" };
        private readonly FlowLayoutPanel pnlGumbi = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36 };
        private readonly Button btnDodaj, btnUredi, btnSpremi, btnOdustani;
        private readonly MjestaOtpremeEdit mjestaOtpremeEdit;
        private DataTable tablica;
        /// <summary>
        /// Pushes the table's pending changes to the database; it stays null for partners and when
        /// loading fails.
        /// </summary>
        private Func<int> spremi;
        private DBActions _dbAction;

        public MaticniPodaci(MatPodaciEnum vrsta, bool odabir = false)
        {
            // The Fill grid is added before the Bottom editor and the Top panel, so it is docked
            // last and takes the space they leave.
            Controls.Add(dgvMaticni);
            if (vrsta == MatPodaciEnum.MjestaOtpreme)
            {
                mjestaOtpremeEdit = new MjestaOtpremeEdit { Dock = DockStyle.Bottom };
                Controls.Add(mjestaOtpremeEdit);
            }
            Controls.Add(pnlGumbi);
            VagaStatics.DataGridViewInit(dgvMaticni);
            try
            {
                switch (vrsta)
                {
                    case MatPodaciEnum.Vozaci:
                        var vozacTA = new VAGA_VOZACTableAdapter();
                        vozacTA.Connection.ConnectionString = VagaStatics.ConnString;
                        vozacTA.Fill(vagaDS.VAGA_VOZAC);
                        tablica = vagaDS.VAGA_VOZAC;
                        spremi = () => vozacTA.Update(vagaDS.VAGA_VOZAC);
                        break;
                    case MatPodaciEnum.Kamioni:
                        var voziloTA = new VAGA_VOZILOTableAdapter();
                        voziloTA.Connection.ConnectionString = VagaStatics.ConnString;
                        voziloTA.Fill(vagaDS.VAGA_VOZILO);
                        tablica = vagaDS.VAGA_VOZILO;
                        spremi = () => voziloTA.Update(vagaDS.VAGA_VOZILO);
                        break;
                    // No spremi is set here, so partners can only be browsed or chosen.
                    case MatPodaciEnum.Partneri:
                        var aveparTA = new VagaAVEPARTableAdapter();
                        aveparTA.Connection.ConnectionString = VagaStatics.ConnString;
                        aveparTA.Fill(vagaDS.VagaAVEPAR);
                        tablica = vagaDS.VagaAVEPAR;
                        break;
                    case MatPodaciEnum.MjestaOtpreme:
                        var mjestoTA = new RO_MJESTO_OTPREMETableAdapter();
                        mjestoTA.Connection.ConnectionString = VagaStatics.ConnString;
                        mjestoTA.Fill(vagaDS.RO_MJESTO_OTPREME);
                        tablica = vagaDS.RO_MJESTO_OTPREME;
                        spremi = () => mjestoTA.Update(vagaDS.RO_MJESTO_OTPREME);
                        break;
                }
                maticniBS.DataSource = tablica;
                dgvMaticni.DataSource = maticniBS;
            }
            catch (Exception ex)
            {
                // A failed load leaves tablica and spremi unset, so the grid stays empty and the
                // edit buttons stay hidden.
                MessageBox.Show(ex.Message);
            }

            // The buttons appear on the flow panel in the order of these calls.
            btnDodaj = Gumb("DODAJ", btnDodaj_Click, spremi != null);
            btnUredi = Gumb("UREDI", btnUredi_Click, spremi != null);
            btnSpremi = Gumb("SPREMI", btnSpremi_Click, spremi != null);
            btnOdustani = Gumb("ODUSTANI", btnOdustani_Click, spremi != null);
            Gumb("ODABERI", btnOdaberi_Click, odabir);
            // The handler is hooked after binding, so the first row reaches the editor through the
            // explicit call below.
            maticniBS.CurrentChanged += (s, e) => FillDataInTxt();
            RefreshByDbAction();
            FillDataInTxt();
        }

        private Button Gumb(string tekst, EventHandler klik, bool vidljiv)
        {
            Button gumb = new Button { Text = tekst, Name = "btn" + tekst, AutoSize = true, Visible = vidljiv };
            gumb.Click += klik;
            pnlGumbi.Controls.Add(gumb);
            return gumb;
        }

        /// <summary>The dispatch-place fields of MjestaOtpremeEdit and their RO_MJESTO_OTPREME columns.</summary>
        private (TextBox, string)[] PoljaMjestaOtpreme()
        {
            // FillDataInTxt and btnSpremi_Click share this one list, so a field added here is both
            // loaded and saved. Partner is handled apart because it is picked from a list by
            // value.
            MjestaOtpremeEdit m = mjestaOtpremeEdit;
            return new[] { (m.txtSifra, "Sifra"), (m.txtNazivPartnera, "Naziv"), (m.txtDodatakNazivu, "DodatakNazivu"), (m.txtAdresa, "Adresa"),
                (m.txtGrad, "Grad"), (m.txtPostBroj, "PostBroj"), (m.txtTel1, "Telefon"), (m.txtFax, "Fax"), (m.txtBrojNarudzbe, "BrojNarudzbe") };
        }

        private void FillDataInTxt()
        {
            // Only the dispatch-place screen has an editor. With no current row, as in an empty
            // table, the fields keep their old text.
            if (mjestaOtpremeEdit == null || !(maticniBS.Current is DataRowView red))
                return;
            foreach (var (polje, stupac) in PoljaMjestaOtpreme())
                polje.Text = red[stupac].ToString();
            // A null Partner clears the selection; otherwise the list selects the item whose value
            // equals the partner key.
            if (red.Row.IsNull("Partner"))
                mjestaOtpremeEdit.txtIzlazPrimatelj.SelectedIndex = -1;
            else
                mjestaOtpremeEdit.txtIzlazPrimatelj.SelectedValue = red["Partner"];
        }

        private void RefreshByDbAction()
        {
            bool uredjivanje = _dbAction != DBActions.None;
            // Dispatch places are never edited in the grid, only in the editor panel, which is
            // enabled just while adding or updating.
            dgvMaticni.ReadOnly = !uredjivanje || mjestaOtpremeEdit != null;
            if (mjestaOtpremeEdit != null)
                mjestaOtpremeEdit.Enabled = uredjivanje;
            btnDodaj.Enabled = btnUredi.Enabled = !uredjivanje;
            btnSpremi.Enabled = btnOdustani.Enabled = uredjivanje;
        }

        private void btnDodaj_Click(object sender, EventArgs e)
        {
            _dbAction = DBActions.Add;
            // AddNew moves Current to the new row, so CurrentChanged refreshes the editor. New
            // driver and vehicle rows get negative IDs (-1, -2, ...) from their auto-increment
            // columns.
            maticniBS.AddNew();
            RefreshByDbAction();
        }

        private void btnUredi_Click(object sender, EventArgs e)
        {
            if (maticniBS.Current == null)
                return;
            _dbAction = DBActions.Update;
            RefreshByDbAction();
        }

        private void btnSpremi_Click(object sender, EventArgs e)
        {
            try
            {
                // Editor values go into the row before EndEdit, so they become part of the
                // committed edit. An empty partner selection is stored as DBNull.
                if (mjestaOtpremeEdit != null && maticniBS.Current is DataRowView red)
                {
                    foreach (var (polje, stupac) in PoljaMjestaOtpreme())
                        red[stupac] = polje.Text;
                    red["Partner"] = mjestaOtpremeEdit.txtIzlazPrimatelj.SelectedValue ?? DBNull.Value;
                }
                // The grid's open cell edit reaches the row first, and then the binding source
                // ends the row edit, so the adapter sees every change.
                dgvMaticni.EndEdit();
                maticniBS.EndEdit();
                // If committing or saving throws, _dbAction is not reset, so the screen stays in
                // edit mode and the user can save again or cancel.
                spremi();
                _dbAction = DBActions.None;
                RefreshByDbAction();
                MessageBox.Show("Zapis uspješno spremljen!", "Uspjeh!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnOdustani_Click(object sender, EventArgs e)
        {
            // CancelEdit drops an uncommitted new row. RejectChanges then reverts every unsaved
            // change in the table, not only the current row.
            maticniBS.CancelEdit();
            tablica.RejectChanges();
            _dbAction = DBActions.None;
            RefreshByDbAction();
            FillDataInTxt();
        }

        private void btnOdaberi_Click(object sender, EventArgs e)
        {
            // Outside a PopUpForm, or with no current row, the click does nothing. Setting
            // DialogResult closes a form shown with ShowDialog, and the caller then reads
            // SelectedRow.
            if (FindForm() is PopUpForm forma && maticniBS.Current is DataRowView red)
            {
                forma.SelectedRow = red.Row;
                forma.DialogResult = DialogResult.OK;
            }
        }
    }
}
