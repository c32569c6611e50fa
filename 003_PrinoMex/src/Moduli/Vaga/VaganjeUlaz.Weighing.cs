/*
 * Drives the scale screen from weigh-in to saved weigh-out. The constructor points the scale
 * adapters at VagaStatics.ConnString and the point-of-sale adapters at ConnStringPOS, then loads
 * vehicles, drivers, partners, warehouses and dispatch places into the combos. A saved weigh-in
 * reaches the exit side only through btnPrebaciUIzlaz_Click, which stores it in
 * PrebacivanjeUlazROW and sets izlazUTijeku, the flag that unlocks the IZLAZ tab. From then on the
 * exit weight sets the net weight, each added goods line lowers netoTezinaRaspoloziva, and
 * ResetDataIzlaz clears this shared state after a save.
 */
using Microsoft.Win32;
using PrinoMex.HelpClasses;
using PrinoMex.Moduli.Vaga.Ispisi;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PrinoMex.Moduli.Vaga
{
    /// <summary>
    /// Weigh-in and weigh-out. ULAZ: a vehicle and driver are weighed and saved to VAGA_ULAZ. IZLAZ: a saved
    /// weigh-in is weighed again; the net weight is shared out over the items, and the weighing is saved as a
    /// wholesale document (SpremiVeleprodajnuOtpremnicu) or a retail receipt / re-weighing (PripremiMaloprodajniRacun).
    /// Weights are typed or read in kilograms and stored in tonnes.
    /// </summary>
    public partial class VaganjeUlaz : UserControl
    {
        /// <summary>
        /// Wholesale and retail lines for the current weigh-out; goods lines, not services, are
        /// counted against the net weight.
        /// </summary>
        private List<ArtikliVage> listaArtikalaVage = new List<ArtikliVage>();
        /// <summary>
        /// Service lines used when the weigh-out is a re-weighing (Prevaga).
        /// </summary>
        private List<ArtikliVage> listaUslugaVage = new List<ArtikliVage>();
        /// <summary>
        /// Net weight in tonnes, the absolute difference between the exit and entry weights.
        /// </summary>
        private decimal netoTezina;
        /// <summary>
        /// Net weight left after the goods lines are subtracted; this is the value shown in
        /// txtNetoTezina.
        /// </summary>
        private decimal netoTezinaRaspoloziva;
        /// <summary>
        /// True while the chosen line is a wholesale service; btnDodaj_Click then reads the service
        /// combo and leaves the available weight alone.
        /// </summary>
        private bool veleprodajaUsluga;
        /// <summary>
        /// Set when a weigh-in is moved to the exit side; tabControl_Selecting refuses the IZLAZ
        /// tab while it is false.
        /// </summary>
        private bool izlazUTijeku;
        private Veleprodaja _vele = Veleprodaja.Otpremnica;
        private Maloprodaja _malo = Maloprodaja.None;
        /// <summary>
        /// The weigh-in being weighed out; null until btnPrebaciUIzlaz_Click sets it, and set to
        /// null again by ResetDataIzlaz.
        /// </summary>
        private VagaDataSet.VAGA_ULAZRow PrebacivanjeUlazROW;

        public VaganjeUlaz()
        {
            InitializeComponent();
            VagaStatics.DataGridViewInit(dgvUlaz);
            VagaStatics.DataGridViewInit(dgvUsluge);
            VagaStatics.DataGridViewInit(dgvUslugePrevaga);
            // Scale tables use ConnString, while the four point-of-sale adapters below use
            // ConnStringPOS.
            vagaUlazTA.Connection.ConnectionString = VagaStatics.ConnString;
            vagaIzlazTA.Connection.ConnectionString = VagaStatics.ConnString;
            vagaArtikalTA.Connection.ConnectionString = VagaStatics.ConnString;
            vagaVozacTA.Connection.ConnectionString = VagaStatics.ConnString;
            vagaVoziloTA.Connection.ConnectionString = VagaStatics.ConnString;
            vagaAveparTA.Connection.ConnectionString = VagaStatics.ConnString;
            roMjestoOtpremeTA.Connection.ConnectionString = VagaStatics.ConnString;
            artikliPosTA.Connection.ConnectionString = VagaStatics.ConnStringPOS;
            tbPorezPosTA.Connection.ConnectionString = VagaStatics.ConnStringPOS;
            tbjediniceMjere.Connection.ConnectionString = VagaStatics.ConnStringPOS;
            pripremaPOSStavkeTA.Connection.ConnectionString = VagaStatics.ConnStringPOS;
            // Any load failure shows its message and skips the remaining steps, so the combos
            // bound after it stay unbound.
            try
            {
                vagaVozacTA.Fill(vagaDS.VAGA_VOZAC);
                vagaVoziloTA.Fill(vagaDS.VAGA_VOZILO);
                vagaAveparTA.Fill(vagaDS.VagaAVEPAR);
                vagaUlazTA.Fill(vagaDS.VAGA_ULAZ);
                DataTable skladista = new DataTable();
                using (SqlDataAdapter da = new SqlDataAdapter("SELECT PPKSKL, POPSKL FROM AVESKL", VagaStatics.ConnString))
                {
                    da.Fill(skladista);
                }
                // Each combo gets its own view, so choosing in one does not move the others.
                Povezi(txtRegOznaka, new DataView(vagaDS.VAGA_VOZILO), "VoziloRegOznaka", "VoziloID");
                Povezi(txtUlazVozac, new DataView(vagaDS.VAGA_VOZAC), "VozacImePrezime", "VozacID");
                Povezi(txtIzlazVozac, new DataView(vagaDS.VAGA_VOZAC), "VozacImePrezime", "VozacID");
                Povezi(txtIzlazPrimatelj, new DataView(vagaDS.VagaAVEPAR), "POPPAR", "PPKPAR");
                Povezi(txtIzlazPrijevoznik, new DataView(vagaDS.VagaAVEPAR), "POPPAR", "PPKPAR");
                Povezi(txtSkladiste, skladista, "POPSKL", "PPKSKL");
                GetMjestoOtpreme();
                cboJMJVelOtpremnice.DataSource = Enum.GetNames(typeof(VagaPostavke.JMJ));
                // The delivery-note unit is read from the registry, falling back to "Tone"; the
                // text must match a JMJ name for IspisTeretnogLista to pick a layout other than
                // tonnes.
                cboJMJVelOtpremnice.Text = HelpMethods.GetKey(VagaRegistryNames.JedinicaMjereVeleprodajneOtpremnice, RegistryValueKind.String, "Tone", VagaRegistryNames.SubRegKey);
                cboJmj.SelectedIndex = 0;
                // Starts the exit side empty, with PrebacivanjeUlazROW null.
                ResetDataIzlaz();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private static void Povezi(ComboBox combo, object izvor, string prikaz, string vrijednost)
        {
            // Display and value members are set before DataSource so the binding uses them at
            // once; SelectedIndex -1 then undoes the automatic choice of the first row and leaves
            // the combo empty.
            combo.DisplayMember = prikaz;
            combo.ValueMember = vrijednost;
            combo.DataSource = izvor;
            combo.SelectedIndex = -1;
        }

        #region ULAZ

        /// <summary>
        /// Opens the weighing dialog with the scale's port open. A reading from the scale fills the dialog; the
        /// weight can also be typed there (under Mono the port never reports data).
        /// </summary>
        private void Vagaj(NumericTextBox rezultat)
        {
            VagaSerialPortSniffer sniffer = new VagaSerialPortSniffer(true);
            using (Vaganje vaganje = new Vaganje { Sniffer = sniffer })
            {
                // The handler posts its work with BeginInvoke so the dialog is updated on its own
                // thread. An unparsable reading leaves tezina at 0, and that 0 is still written to
                // the dialog before VagaEnd.
                sniffer.GetDataReceived += (s, e) => vaganje.BeginInvoke((Action)(() =>
                {
                    decimal tezina;
                    decimal.TryParse(sniffer.GetWeight(), out tezina);
                    vaganje.IznosVaganja = tezina;
                    vaganje.VagaEnd();
                }));
                // Only OK copies the weight into the target box; any other result leaves the box
                // unchanged.
                if (vaganje.ShowDialog(this) == DialogResult.OK)
                    rezultat.ValueAsDcm = vaganje.IznosVaganja;
            }
            sniffer.ClosePort();
        }

        private void btnVaganje_Click(object sender, EventArgs e)
        {
            Vagaj(txtRezVaganja);
        }

        private void btnVaganjeIzlaz_Click(object sender, EventArgs e)
        {
            Vagaj(txtIzlazRezVaganja);
        }

        private void btnSpremiUlaz_Click(object sender, EventArgs e)
        {
            // All three are required, and a weight of 0 or less counts as not weighed.
            if (txtRegOznaka.SelectedValue == null || txtUlazVozac.SelectedValue == null || txtRezVaganja.ValueAsDcm <= 0)
            {
                MessageBox.Show("Odaberite vozilo i vozača te izvažite vozilo!", "Ulaz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                VagaDataSet.VAGA_ULAZRow ulaz = vagaDS.VAGA_ULAZ.NewVAGA_ULAZRow();
                // The typed weight is in kilograms, so 12500 is stored as 12.5 tonnes.
                ulaz.UlazTezina = KonverzijaTezine(txtRezVaganja.ValueAsDcm, true);
                ulaz.UlazVoziloID = (int)txtRegOznaka.SelectedValue;
                ulaz.UlazVozacID = (int)txtUlazVozac.SelectedValue;
                ulaz.UlazOperater = VagaStatics.LoggedUser;
                ulaz.UlazDatum = txtDatum.Value;
                ulaz.UlazNapomena = txtNapomena.Text;
                ulaz.UlazVoziloPrazno = chkVoziloPrazno.Checked;
                vagaDS.VAGA_ULAZ.AddVAGA_ULAZRow(ulaz);
                // Update writes the new row at once, and the log entry follows only if that write
                // succeeds.
                vagaUlazTA.Update(ulaz);
                VagaLogInitializer.ADDVagaLogUlaz(ulaz);
                // Only the weight, note and empty flag are cleared, so vehicle and driver stay
                // selected. After an exception nothing is cleared, and the entries remain for a
                // retry.
                txtRezVaganja.ValueAsDcm = 0;
                txtNapomena.ResetText();
                chkVoziloPrazno.Checked = false;
                MessageBox.Show("Ulaz vozila spremljen!", "OK!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>Takes the selected weigh-in to the IZLAZ tab.</summary>
        private void btnPrebaciUIzlaz_Click(object sender, EventArgs e)
        {
            // Nothing happens without a current row in the weigh-in grid.
            if (!(vagaUlazBS.Current is DataRowView odabrani))
                return;
            // The reset comes first because it sets PrebacivanjeUlazROW to null and replaces the
            // item lists.
            ResetDataIzlaz();
            PrebacivanjeUlazROW = (VagaDataSet.VAGA_ULAZRow)odabrani.Row;
            // Must be set before the tab switch below, or tabControl_Selecting would cancel it.
            izlazUTijeku = true;
            // The exit driver defaults to the entry driver and can still be changed.
            txtIzlazVozac.SelectedValue = PrebacivanjeUlazROW.UlazVozacID;
            lblUlazPodaci.Text = "Vozilo: " + odabrani["VoziloExp"] + ", vozač: " + odabrani["VozacExp"] + ", ulaz: "
                + PrebacivanjeUlazROW.UlazDatum + ", ulazna težina: " + PrebacivanjeUlazROW.UlazTezina.ToString("N3") + " t";
            tabControl.SelectedTab = tabPageIzlaz;
        }

        private void tabControl_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // This also stops the user from clicking into IZLAZ before a weigh-in is moved; every
            // other tab is allowed.
            if (e.TabPage == tabPageIzlaz && !izlazUTijeku)
                e.Cancel = true;
        }

        #endregion

        #region IZLAZ

        /// <summary>Kilograms to tonnes (uTone) or back.</summary>
        private decimal KonverzijaTezine(decimal tezina, bool uTone)
        {
            // 12500 kg with uTone gives 12.5; 12.5 without it gives 12500.
            return uTone ? tezina / 1000 : tezina * 1000;
        }

        private void txtIzlazRezVaganja_TextChanged(object sender, EventArgs e)
        {
            // Returns while no weigh-in is chosen; ResetDataIzlaz relies on this when it zeroes
            // the exit weight after setting the row to null.
            if (PrebacivanjeUlazROW == null)
                return;
            // Math.Abs lets the vehicle arrive loaded or empty: an entry of 12.5 t and an exit of
            // 32500 kg give 20 t, and the reverse also gives 20 t.
            netoTezina = Math.Abs(KonverzijaTezine(txtIzlazRezVaganja.ValueAsDcm, true) - PrebacivanjeUlazROW.UlazTezina);
            // Goods already listed are subtracted again on every change, so with 5 t listed a net
            // of 20 t leaves 15 t. Services are skipped.
            netoTezinaRaspoloziva = netoTezina - listaArtikalaVage.Where(x => !x.JeUsluga).Sum(x => x.Kolicina);
            RefreshNetoIznos();
        }

        private void RefreshNetoIznos()
        {
            txtNetoTezina.ValueAsDcm = netoTezinaRaspoloziva;
        }

        /// <summary>
        /// Articles and services of the catalogue (AVEKAT). For wholesale only the articles kept in the chosen
        /// warehouse (AVESTA, whose purchase price they take); for retail all of them.
        /// </summary>
        private void GetArtikliAndUsluge(bool maloprodaja)
        {
            DataTable artikli = new DataTable();
            // The price comes from the warehouse stock row, else the catalogue price, else 0, and
            // the tax rate falls back to 0. For wholesale, the added WHERE keeps the services and
            // any article with a stock row in the chosen warehouse.
            using (SqlDataAdapter da = new SqlDataAdapter(@"SELECT K.PPKKAT, K.POPKAT, K.PINNIV, K.PSKJEM, K.POPKBR,
                    COALESCE(S.PIZNCJ, K.CIJENA, 0) AS PIZNCJ, COALESCE(K.POREZ_PNP, 0) AS StopaPoreza
                    FROM AVEKAT K LEFT JOIN AVESTA S ON S.PPSKAT = K.PPKKAT AND S.PPSSKL = @PPSSKL"
                    + (maloprodaja ? "" : " WHERE K.PINNIV = 'U' OR S.PPSKAT IS NOT NULL"), VagaStatics.ConnString))
            {
                // Retail, or wholesale with no warehouse chosen, passes an empty code.
                da.SelectCommand.Parameters.AddWithValue("@PPSSKL", maloprodaja || txtSkladiste.SelectedValue == null ? "" : txtSkladiste.SelectedValue.ToString());
                da.Fill(artikli);
            }
            // Three views split one table by PINNIV, each sorted by name: 'A' rows fill the
            // article combo and 'U' rows fill both service combos. Rows with any other PINNIV
            // appear in none of them.
            Povezi(txtArtikli, new DataView(artikli, "PINNIV = 'A'", "POPKAT", DataViewRowState.CurrentRows), "POPKAT", "PPKKAT");
            Povezi(txtUslugaVeleprodaja, new DataView(artikli, "PINNIV = 'U'", "POPKAT", DataViewRowState.CurrentRows), "POPKAT", "PPKKAT");
            Povezi(txtPrevagaUsluga, new DataView(artikli, "PINNIV = 'U'", "POPKAT", DataViewRowState.CurrentRows), "POPKAT", "PPKKAT");
        }

        private void GetMjestoOtpreme()
        {
            // Cleared first so a reload does not keep rows from an earlier fill; Povezi then
            // leaves no place selected.
            vagaDS.RO_MJESTO_OTPREME.Clear();
            roMjestoOtpremeTA.Fill(vagaDS.RO_MJESTO_OTPREME);
            Povezi(txtMjestoOtpreme, vagaDS.RO_MJESTO_OTPREME, "Naziv", "Sifra");
        }

        /// <summary>The warehouse's document types (AVEVRK) and articles.</summary>
        private void txtSkladiste_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // An index of -1, as left by Povezi, skips the queries.
                if (txtSkladiste.SelectedIndex < 0)
                    return;
                DataTable vrste = new DataTable();
                using (SqlDataAdapter da = new SqlDataAdapter("SELECT PPKVRK, POPVRK, VRSTA_UNOSA FROM AVEVRK WHERE PPSSKL = @PPSSKL", VagaStatics.ConnString))
                {
                    da.SelectCommand.Parameters.AddWithValue("@PPSSKL", txtSkladiste.SelectedValue.ToString());
                    da.Fill(vrste);
                }
                // Rebinding clears the chosen document type, and the article lists are reloaded
                // for the new warehouse.
                Povezi(txtVrstaDokumenta, vrste, "POPVRK", "PPKVRK");
                GetArtikliAndUsluge(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtArtikli_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtArtikli.SelectedItem == null)
                return;
            // Choosing an article switches adding back to goods: the first unit is chosen and the
            // transfer button is enabled, the opposite of the service handler.
            veleprodajaUsluga = false;
            cboJmj.SelectedIndex = 0;
            btnPrenesiIznos.Enabled = true;
            // Only a user choice copies the code and clears the service combo. If that combo's
            // handler then runs, it sees no focus and no item and does nothing.
            if (txtArtikli.Focused)
            {
                txtSifraArtikla.Text = txtArtikli.SelectedValue.ToString();
                txtUslugaVeleprodaja.SelectedItem = null;
            }
        }

        /// <summary>Adds the chosen article (or service) with the quantity; goods take from the net weight left.</summary>
        private void btnDodaj_Click(object sender, EventArgs e)
        {
            // The flag decides which combo supplies the line; both are filled by
            // GetArtikliAndUsluge, so they have the same columns.
            DataRowView zapis = (veleprodajaUsluga ? txtUslugaVeleprodaja.SelectedItem : txtArtikli.SelectedItem) as DataRowView;
            decimal kolicina = txtKolicina.ValueAsDcm;
            // A missing selection or a quantity of 0 or less adds nothing.
            if (zapis == null || kolicina <= 0)
                return;
            // Each add makes a new line, even for a code already listed, and the unit is the text
            // in cboJmj.
            listaArtikalaVage.Add(new ArtikliVage(zapis["PPKKAT"].ToString(), zapis["POPKAT"].ToString(), kolicina, zapis["PINNIV"].ToString(),
                zapis["PSKJEM"].ToString(), zapis["POPKBR"].ToString(), (decimal)zapis["PIZNCJ"], (decimal)zapis["StopaPoreza"], cboJmj.Text, veleprodajaUsluga));
            // Only goods lower the available weight: with 15 t left, adding 4 leaves 11.
            if (!veleprodajaUsluga)
                netoTezinaRaspoloziva -= kolicina;
            // Clearing the source first makes the grid rebind to the changed list.
            artikliVageBS.DataSource = null;
            artikliVageBS.DataSource = listaArtikalaVage;
            RefreshNetoIznos();
            txtKolicina.ValueAsDcm = 0;
        }

        /// <summary>Refuses a weigh-out that misses its weighing, driver, items or (wholesale) document data.</summary>
        private bool ValidacijaIzlaza()
        {
            // Checks run in order, and only the first failure is reported. The item check uses the
            // service list only when both the retail and Prevaga radios are checked, and the
            // article list otherwise. Wholesale also needs a warehouse, document type, recipient
            // and carrier, but not a dispatch place.
            string poruka = null;
            if (PrebacivanjeUlazROW == null)
                poruka = "Nije odabran ulaz vozila!";
            else if (txtIzlazRezVaganja.ValueAsDcm <= 0)
                poruka = "Vozilo nije izvagano na izlazu!";
            else if (txtIzlazVozac.SelectedValue == null)
                poruka = "Odaberite vozača!";
            else if ((radMaloprodaja.Checked && radPRevagar.Checked ? listaUslugaVage : listaArtikalaVage).Count == 0)
                poruka = "Nema stavki za izlaz!";
            else if (radVeleprodaja.Checked && (txtSkladiste.SelectedValue == null || txtVrstaDokumenta.SelectedValue == null
                || txtIzlazPrimatelj.SelectedValue == null || txtIzlazPrijevoznik.SelectedValue == null))
                poruka = "Odaberite skladište, vrstu dokumenta, primatelja i prijevoznika!";
            if (poruka == null)
                return true;
            MessageBox.Show(poruka, "Izlaz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        private void ResetDataIzlaz()
        {
            // Set to null first so that zeroing the exit weight below returns early in
            // txtIzlazRezVaganja_TextChanged.
            PrebacivanjeUlazROW = null;
            netoTezina = 0;
            netoTezinaRaspoloziva = 0;
            // New lists are bound instead of clearing the old ones, and izlazUTijeku is left for
            // the caller to set.
            listaArtikalaVage = new List<ArtikliVage>();
            listaUslugaVage = new List<ArtikliVage>();
            artikliVageBS.DataSource = listaArtikalaVage;
            uslugeVageBS.DataSource = listaUslugaVage;
            txtIzlazRezVaganja.ValueAsDcm = 0;
            txtKolicina.ValueAsDcm = 0;
            txtIzlazDatum.Value = DateTime.Now;
            txtIzlazPrimatelj.SelectedIndex = -1;
            txtIzlazPrijevoznik.SelectedIndex = -1;
            txtMjestoOtpreme.SelectedIndex = -1;
            txtBrojNarudzbeUgovora.ResetText();
            lblUlazPodaci.Text = "-";
            RefreshNetoIznos();
        }

        private void btnVeleprodajnaOtpr_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is saved or reset when validation fails.
                if (ValidacijaIzlaza())
                {
                    Cursor = Cursors.WaitCursor;
                    if (SpremiVeleprodajnuOtpremnicu())
                    {
                        Cursor = Cursors.Default;
                        MessageBox.Show("Veleprodajni dokument spremljen!", "OK!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ResetDataIzlaz();
                        // The flag is cleared after the reset, and the view returns to ULAZ, so
                        // the IZLAZ tab is locked again.
                        izlazUTijeku = false;
                        tabControl.SelectedTab = tabPageUlaz;
                    }
                }
            }
            catch (Exception exception)
            {
                // Restores the cursor that was set before the save.
                Cursor = Cursors.Default;
                MessageBox.Show(exception.Message);
            }
        }

        #endregion

        #region ISPIS

        /// <summary>Prints (or previews, as chosen) the wholesale delivery note in the unit chosen for it.</summary>
        private void IspisTeretnogLista(int izlazID)
        {
            // Tonnes is the default, and any text other than the ToneIM3 or M3 names keeps it.
            string datoteka = IspisVerzija.filenameVelOtprTone;
            if (cboJMJVelOtpremnice.Text == VagaPostavke.JMJ.ToneIM3.ToString())
                datoteka = IspisVerzija.filenameVelOtprToneIM3;
            if (cboJMJVelOtpremnice.Text == VagaPostavke.JMJ.M3.ToString())
                datoteka = IspisVerzija.filenameVelOtprM3;
            Ispis(datoteka, izlazID);
        }

        private void IspisMaloprodaje(int izlazID)
        {
            // Prevaga uses its own layout, and anything else uses the retail one.
            Ispis(radPRevagar.Checked ? IspisVerzija.filenamePrevaga : IspisVerzija.filenameMaloprodajnaOtpr, izlazID);
        }

        private void Ispis(string datoteka, int izlazID)
        {
            // The report version check runs before every print.
            IspisVerzija.CheckNewVersionIspis();
            int brojKopija;
            // The copy count comes from the registry with a default of "1"; text that does not
            // parse leaves 0.
            int.TryParse(HelpMethods.GetKey(VagaRegistryNames.BrojKopijaIspisa, RegistryValueKind.String, "1", VagaRegistryNames.SubRegKey), out brojKopija);
            // The preview checkbox chooses preview over print, and the report gets the exit ID and
            // the scale database connection.
            ReportsStatic.OpenReportRudar(Path.Combine(IspisVerzija.folder, datoteka), VagaStatics.ConnString, izlazID, txtPreviewTeretniList.Checked, brojKopija);
        }

        #endregion
    }
}
