/*
 * A wizard step that loads payroll data, journal types and cost centres into the datasets held by
 * the shared PlFinStatics.args object, and writes every choice the user makes back into that
 * object. The constructor fills and binds the two combo boxes, picks the default cost centre and
 * restores any earlier selection; PopuniPodatke shows a selected calculation header on the labels
 * and stores it in args. The remaining handlers copy the radio button, combo box, check box and
 * date picker changes into args. PlFinStatics.args must be set before the control is constructed,
 * because the field initializers read it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using System.Globalization;

namespace PrinoMex.PlaceUZalnotecFinancijsko
{
    public partial class StageParametri : UserControl
    {
        private PrinoMexDataSet.AVEPODRow avepod;

        /// <summary>
        /// Refers to the same object as PlFinStatics.args at construction, so writes through either
        /// name reach the same state.
        /// </summary>
        PlaceFinArgs args = PlFinStatics.args;

        /// <summary>
        /// Captured once at construction; if PlFinStatics.args.dataSet is later replaced, this
        /// field still points to the earlier instance.
        /// </summary>
        private PrinoMexDataSet dataSet = PlFinStatics.args.dataSet;

        private Zalnotec dataSetZalnotec = PlFinStatics.args.datasetZalnotec;

        private PrinoMex.EvvarenNGDataSetTableAdapters.NalogVrstaTableAdapter VrstaTemeljniceTA = new EvvarenNGDataSetTableAdapters.NalogVrstaTableAdapter();

        private PrinoMex.ZalnotecTableAdapters.MjestoTroskaTableAdapter MjestoTroskaTA = new ZalnotecTableAdapters.MjestoTroskaTableAdapter();

        public StageParametri()
        {
            InitializeComponent();


            // Any failure while loading or binding shows the message and skips the remaining
            // steps, so later selections may not be made.
            try
            {
                // Connections must be set before Fill. AVEPOD uses the payroll connection; cost
                // centres and journal types use the Zalnotec connection.
                TAavepod.Connection = args.SQLConnection;
                MjestoTroskaTA.Connection = args.ZalnotecSQLConnection;
                nalogVrstaTA.Connection = args.ZalnotecSQLConnection;


                TAavepod.Fill(this.dataSet.AVEPOD);

                nalogVrstaTA.Fill(dataSetZalnotec.NalogVrsta);

                // Each combo is bound through a BindingSource over its own DataView, showing
                // NazivExp and returning Id as its value.
                BSVrsteTemeljnice.DataSource = new DataView(dataSetZalnotec.NalogVrsta);

                cboVrstaTemeljnice.DataSource = BSVrsteTemeljnice;
                cboVrstaTemeljnice.DisplayMember = "NazivExp";
                cboVrstaTemeljnice.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboVrstaTemeljnice.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboVrstaTemeljnice.ValueMember = "Id";


                MjestoTroskaTA.Fill(dataSetZalnotec.MjestoTroska);

                BSmjestaTroska.DataSource = new DataView(dataSetZalnotec.MjestoTroska);

                cboMjestaTroska.DataSource = BSmjestaTroska;
                cboMjestaTroska.DisplayMember = "NazivExp";
                cboMjestaTroska.ValueMember = "Id";
                cboMjestaTroska.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboMjestaTroska.AutoCompleteSource = AutoCompleteSource.ListItems;


                // Takes the first row in table order that is both Osnovno and Aktivan; if several
                // qualify, the rest are ignored.
                Zalnotec.MjestoTroskaRow OsnovnoMjestoTroska = dataSetZalnotec.MjestoTroska.Where(x => x.Osnovno == true && x.Aktivan == true).FirstOrDefault();


                // With no default cost centre, the args cost-centre fields keep whatever they held
                // before and the label shows "-".
                if (OsnovnoMjestoTroska != null)
                {
                    PlFinStatics.args.OsnovnoMjestoTroskaZalnotec_Id = OsnovnoMjestoTroska.Id;
                    // Setting SelectedValue can raise cboMjestaTroska_SelectedIndexChanged, which
                    // writes the same args fields; the explicit assignments below give the same
                    // result either way.
                    cboMjestaTroska.SelectedValue = OsnovnoMjestoTroska.Id;
                    lblOsnovnoMjesto.Text = OsnovnoMjestoTroska.NazivExp;
                    // The combo starts on the Osnovno row, so its code and Id are taken from it.
                    PlFinStatics.args.OsnovnoMjestoTroska = ((cboMjestaTroska.SelectedItem as DataRowView).Row as Zalnotec.MjestoTroskaRow).Sifra;
                    // Unboxing SelectedValue to short succeeds only if the Id column holds a
                    // short; otherwise the outer catch shows the error.
                    PlFinStatics.args.OsnovnoMjestoTroskaZalnotec_Id = (short)cboMjestaTroska.SelectedValue;
                }
                else
                {
                    lblOsnovnoMjesto.Text = "-";
                }

                // Stores the picker's initial value so args holds a journal date even if the user
                // never changes it.
                PlFinStatics.args.DatumTemeljnice = dtDatumTemeljnice.Value;


                    var zaglavljeObracuna = args.PlOBR_Zaglavlje_Obracuna;
                    var zaglavljeObracuna2Dohodak = args.PlOBR_Zaglavlje_Obracuna2Dohodak;
                    // radPlace is already checked by the designer, so this branch changes nothing,
                    // raises no event and leaves the stored headers in place.
                    if (args.ObracunPlaca)
                    {
                        radPlace.Checked = true;
                    }
                    else
                    {
                        // Checking rad2Doh unchecks radPlace and raises radPlace_CheckedChanged,
                        // which clears both stored headers, so the rows saved above are passed
                        // to the calls below.
                        rad2Doh.Checked = true;
                    }

                // A null header returns at once; a non-null header is read through the row type
                // that matches the currently checked radio button.
                PopuniPodatke(zaglavljeObracuna);
                PopuniPodatke(zaglavljeObracuna2Dohodak);

                if (args != null)
                {
                    // If a journal row or type was stored earlier, the saved index is restored; an
                    // index outside the list throws and lands in the outer catch.
                    if (args.TemeljnicaRow != null || args.TemeljnicaVrstaRow != null)
                    {
                        // Setting SelectedIndex raises cboVrstaTemeljnice_SelectedIndexChanged,
                        // but that handler only acts when the combo has focus, so the row is
                        // copied into args here instead.
                        cboVrstaTemeljnice.SelectedIndex = args.TemeljnicaSelectedIndex;

                        args.TemeljnicaVrstaRow = (cboVrstaTemeljnice.SelectedItem as DataRowView).Row as Zalnotec.NalogVrstaRow;
                    }
                    else if (cboVrstaTemeljnice.Items.Count > 0)
                    {
                        cboVrstaTemeljnice.SelectedIndex = 0;

                        args.TemeljnicaVrstaRow = (cboVrstaTemeljnice.SelectedItem as DataRowView).Row as Zalnotec.NalogVrstaRow;
                        args.TemeljnicaSelectedIndex = 0;


                        PlFinStatics.args.TemeljnicaVrstaRow = (cboVrstaTemeljnice.SelectedItem as DataRowView).Row as Zalnotec.NalogVrstaRow;

                        args.TemeljnicaSelectedIndex = cboVrstaTemeljnice.SelectedIndex;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "GREŠKA!", MessageBoxButtons.OK, MessageBoxIcon.Error);

                Console.WriteLine();
            }


        }

        /// <summary>
        /// Shows one calculation header on the five labels and stores it in args under the matching
        /// kind. lCopy is cast according to radPlace, so the row type must agree with the selected
        /// kind; otherwise the cast gives null, the property access throws and the outer catch
        /// reports it.
        /// </summary>
        private void PopuniPodatke(object lCopy)
        {
            if(lCopy == null)
            {
                return;
            }


            bool obracunPlaca = radPlace.Checked;

            try
            {
                PrinoMexDataSet.PL_OBR_ZAGLAVLJE_OBRACUNARow ZaglavljeObracunaRow = null;
                PrinoMexDataSet.PL_OBR_ZAGLAVLJE_UGOVORARow ZaglavljeOb2DohotkaRow = null;

                if (obracunPlaca)
                {
                    // The as cast yields null for a row of the other type rather than throwing.
                    ZaglavljeObracunaRow = lCopy as PrinoMexDataSet.PL_OBR_ZAGLAVLJE_OBRACUNARow;
                }
                else
                {
                    ZaglavljeOb2DohotkaRow = lCopy as PrinoMexDataSet.PL_OBR_ZAGLAVLJE_UGOVORARow;
                }

                lblID.Text =
                    obracunPlaca ? ZaglavljeObracunaRow.ID.ToString() : ZaglavljeOb2DohotkaRow.ID.ToString();

                lblGodina.Text =
                    obracunPlaca ? ZaglavljeObracunaRow.GODINA.ToString() : ZaglavljeOb2DohotkaRow.GODINA.ToString();

                int mjesec;
                try
                {
                    if (obracunPlaca)
                    {
                        // MJESEC is text. For example, "3" parses and lies in 1..12, so the label
                        // becomes "3 (" plus the month name from the current culture plus ")". A
                        // value such as "13" or one that does not parse is shown as it is.
                        if (Int32.TryParse(ZaglavljeObracunaRow.MJESEC, out mjesec))
                        {
                            if (mjesec > 0 && mjesec <= 12)
                            {

                                lblMjesec.Text = ZaglavljeObracunaRow.MJESEC.ToString() + " (" + DateTimeFormatInfo.CurrentInfo.GetMonthName(mjesec) + ")";
                            }
                            else
                            {
                                lblMjesec.Text = ZaglavljeObracunaRow.MJESEC.ToString();
                            }
                        } 
                        else
                        {
                            lblMjesec.Text = ZaglavljeObracunaRow.MJESEC.ToString();
                        }

                        // The header reaches args only after the month label has been set; if the
                        // month block throws, the inner catch shows the raw value and the header
                        // is not stored.
                        args.PlOBR_Zaglavlje_Obracuna = ZaglavljeObracunaRow;
                    }
                    else
                    {

                        if (Int32.TryParse(ZaglavljeOb2DohotkaRow.MJESEC, out mjesec))
                        {
                            if (mjesec > 0 && mjesec <= 12)
                            {
                                lblMjesec.Text = ZaglavljeOb2DohotkaRow.MJESEC.ToString() + " (" + DateTimeFormatInfo.CurrentInfo.GetMonthName(mjesec) + ")";
                            }
                            else
                            {
                                lblMjesec.Text = ZaglavljeOb2DohotkaRow.MJESEC.ToString();
                            }
                        }
                        else
                        {
                            lblMjesec.Text = ZaglavljeOb2DohotkaRow.MJESEC.ToString();
                        }

                        args.PlOBR_Zaglavlje_Obracuna2Dohodak = ZaglavljeOb2DohotkaRow;
                    }
                }
                catch
                {
                    if (obracunPlaca)
                    {
                        lblMjesec.Text = ZaglavljeObracunaRow.MJESEC.ToString();                       
                    }
                    else
                    {
                        lblMjesec.Text = ZaglavljeOb2DohotkaRow.MJESEC.ToString();
                    }
                }

                // Both dates are shown as two-digit day, two-digit month and four-digit year,
                // separated by dots.
                lblDatumIsplate.Text =
                    (obracunPlaca ? ZaglavljeObracunaRow.DATUM_ISPLATE.ToString("dd.MM.yyyy") : ZaglavljeOb2DohotkaRow.DATUM_ISPLATE.ToString("dd.MM.yyyy"));

                lblDatumObracuna.Text =
                    (obracunPlaca ? ZaglavljeObracunaRow.DATUM_OBRACUNA.ToString("dd.MM.yyyy") : ZaglavljeOb2DohotkaRow.DATUM_OBRACUNA.ToString("dd.MM.yyyy"));


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "GREŠKA!", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }

        /// <summary>
        /// Clears only the display labels; the headers stored in args are left as they are.
        /// </summary>
        private void ResetPodatke()
        {
            lblID.Text =
                lblGodina.Text =
                lblMjesec.Text =
                lblDatumIsplate.Text =
                lblDatumObracuna.Text = "-";
        }

        private void btnOdabirParametara_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is created before the confirmation prompt, so it is built even when
                // the user then declines.
                OdabirObracuna oo = new OdabirObracuna(args);

                // When data has already been processed, the user must confirm, because choosing
                // again discards that work.
                if (PlFinStatics.args.DataLoaded)
                {

                    if (MessageBox.Show("Odabirom obračuna poništavaju se sve promjene koje su napravljene u obradi podataka, nastaviti?", "PODACI!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                }

                if (oo.ShowDialog() == DialogResult.OK)
                {
                    // Replaces the shared dataset only when data had been loaded, then shows the
                    // chosen header, which PopuniPodatke also stores in args.
                    if (PlFinStatics.args.DataLoaded) PlFinStatics.args.dataSet = new PrinoMexDataSet();
                    PopuniPodatke(oo.LocalCopy);

                    // Marks the data as not loaded after a new header has been selected.
                    PlFinStatics.args.DataLoaded = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "GREŠKA!", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }

        private void btnPonisti_Click(object sender, EventArgs e)
        {
            ResetPodatke();
        }


        /// <summary>
        /// Runs both when radPlace is checked and when it is unchecked by choosing rad2Doh, so
        /// every switch of kind updates args.
        /// </summary>
        private void radPlace_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radPlace.Checked)
                {
                    args.VrstaObracuna = VrstaObracuna.ObracunPlace;
                    args.ObracunPlaca = true;
                }
                else
                {
                    args.VrstaObracuna = VrstaObracuna.ObracunDrugogDohotka;
                    args.ObracunPlaca = false;
                }

                    // Switching the kind always drops both selected headers and blanks the labels,
                    // so a header must be chosen again for the new kind.
                    args.PlOBR_Zaglavlje_Obracuna = null;
                    args.PlOBR_Zaglavlje_Obracuna2Dohodak = null;


                    ResetPodatke();
            }
            catch
            {

            }

        }

        private void cboVrstaTemeljnice_SelectedIndexChanged(object sender, EventArgs e)
        {            
            try
            {
                // Only a change made while the combo has focus is written to args, so changes made
                // in code, such as in the constructor, do not overwrite the stored type and index.
                if (cboVrstaTemeljnice.Focused)
                {
                    PlFinStatics.args.TemeljnicaVrstaRow = (cboVrstaTemeljnice.SelectedItem as DataRowView).Row as Zalnotec.NalogVrstaRow;
                    args.TemeljnicaSelectedIndex = cboVrstaTemeljnice.SelectedIndex;
                }
            }
            catch (Exception)
            {
                // If there is no selected item, the cast chain throws and the stored type is
                // cleared with index -1.
                PlFinStatics.args.TemeljnicaVrstaRow = null;
                PlFinStatics.args.TemeljnicaSelectedIndex = -1;
            }

        }

        /// <summary>
        /// Ticked shows the editable cost-centre combo; unticked hides it and shows the label
        /// instead.
        /// </summary>
        private void chkPromijeniMjestoTroska_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                cboMjestaTroska.Visible = chkPromijeniMjestoTroska.Checked;
                cboMjestaTroska.Enabled = chkPromijeniMjestoTroska.Checked;
                lblOsnovnoMjesto.Visible = !chkPromijeniMjestoTroska.Checked;
            }
            catch
            {

            }

        }

        private void cboMjestaTroska_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The label mirrors the chosen centre, so it still shows the choice when the box
                // is unticked and the combo is hidden.
                lblOsnovnoMjesto.Text = cboMjestaTroska.Text;
                PlFinStatics.args.OsnovnoMjestoTroska = ((cboMjestaTroska.SelectedItem as DataRowView).Row as Zalnotec.MjestoTroskaRow).Sifra;
                PlFinStatics.args.OsnovnoMjestoTroskaZalnotec_Id = (short)cboMjestaTroska.SelectedValue;
            }
            catch
            {
                // With no valid selection, the code is cleared and the Id is set to -1.
                lblOsnovnoMjesto.Text = "";
                PlFinStatics.args.OsnovnoMjestoTroska = string.Empty;
                PlFinStatics.args.OsnovnoMjestoTroskaZalnotec_Id = -1;
            }
        }

        private void cboMjestaTroska_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing the typed text empties only the stored code; the stored Id keeps its
                // last value.
                if (cboMjestaTroska.Text == string.Empty)
                {
                    PlFinStatics.args.OsnovnoMjestoTroska = string.Empty;
                }

            }
            catch
            {
                PlFinStatics.args.OsnovnoMjestoTroska = string.Empty;
            }
        }

        private void cboVrstaTemeljnice_TextChanged(object sender, EventArgs e)
        {

        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                PlFinStatics.args.DatumTemeljnice = dtDatumTemeljnice.Value;
            }
            catch
            {
                // If reading the picker fails, the stored journal date is cleared.
                PlFinStatics.args.DatumTemeljnice = null;
            }

        }

        private void cboVrstaTemeljnice_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        private void StageParametri_Load(object sender, EventArgs e)
        {

        }

        private void btnResetPodataka_Click(object sender, EventArgs e)
        {
            try
            {
                // Resets the shared args first, then the labels; ResetText resets only this
                // control's own Text, not the child combos or the picker.
                args.ResetAllArgs();
                ResetPodatke();

                ResetText();

                // Stores the picker's current value again so args still holds a journal date after
                // the reset.
                args.DatumTemeljnice = dtDatumTemeljnice.Value;
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message);
            }
        }

        /// <summary>
        /// Each opening of either combo adds the key handler; the handler removes one subscription
        /// on the next key press.
        /// </summary>
        private void comboBox_DropDown(object sender, EventArgs e)
        {
            ((ComboBox)sender).PreviewKeyDown += comboBox_PreviewKeyDown;
        }

        private void comboBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            var comboBox = (ComboBox)sender;
            // remove the event handler (avoid corner cases)
            comboBox.PreviewKeyDown -= this.comboBox_PreviewKeyDown;
            if (comboBox.DroppedDown)
            {
                // when the combo has dropped down, focus on it to enable keyboard navigation
                comboBox.Focus();
            }
        }

    }
}
