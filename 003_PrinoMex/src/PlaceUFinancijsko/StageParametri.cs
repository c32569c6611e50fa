/*
 * Step one of a three-step wizard: it loads the journal types and cost centres, shows the selected
 * payroll header, and records the user's choices in the shared PlFinStatics.args object for later
 * steps. The constructor fills both combo boxes from one of two sources, picked by
 * PlFinStatics.EvvarenNGFin. It then sets the radio button from args.ObracunPlaca, shows the saved
 * header through PopuniPodatke and restores the journal-type selection. After that, the event
 * handlers keep args in step with the controls. The header dialog, the radio buttons and the reset
 * button each clear or replace header state in args.
 */
using PrinoMex.EvvarenNGDataSetTableAdapters;
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace PrinoMex.PlaceUFinancijsko
{
    public partial class StageParametri : UserControl
    {
        /// <summary>
        /// Holds the PlFinStatics.args object as it was when the control was built; handlers write
        /// through this field and through PlFinStatics.args alike.
        /// </summary>
        PlaceFinArgs args = PlFinStatics.args;
        /// <summary>
        /// The data sets are captured once at construction, so later replacements of
        /// PlFinStatics.args.dataSet are not seen through these fields.
        /// </summary>
        PrinoMexDataSet dataSet = PlFinStatics.args.dataSet;
        EvvarenNGDataSet ngDataSet = PlFinStatics.args.dataSetNG;
        /// <summary>
        /// Only the NG branch of the constructor uses these adapters, and it sets their connection
        /// strings before filling.
        /// </summary>
        NalogVrstaTableAdapter ngVrstaTemeljniceTA = new NalogVrstaTableAdapter();
        MjestoTroskaTableAdapter ngMjestoTroskaTA = new MjestoTroskaTableAdapter();
        /// <summary>
        /// Order matters here: both lists must be bound before the radio state, the header and the
        /// journal index are applied, because the later steps read SelectedItem. Any exception
        /// stops the remaining setup and is only reported in a message box.
        /// </summary>
        public StageParametri()
        {
            InitializeComponent();
            try
            {
                //DOHVAT PODATAKA
                TAavepod.Connection = args.SQLConnection;
                // The old-source adapters get the shared connection even in NG mode, where they
                // are not filled.
                TAmjestaTroska.Connection = args.SQLConnection;
                TAVrsteTemeljnice.Connection = args.SQLConnection;
                // PlFinStatics.EvvarenNGFin picks the source. The old tables use
                // args.SQLConnection; the NG adapters use PlFinStatics.NGConnString.
                if (!PlFinStatics.EvvarenNGFin)
                {

                    // AVEPOD is filled first because its first row supplies the default cost
                    // centre further down.
                    TAavepod.Fill(dataSet.AVEPOD);
                    TAVrsteTemeljnice.Fill(dataSet.AVEVFK);


                    BSVrsteTemeljnice.DataSource = new DataView(dataSet.AVEVFK);
                    cboVrstaTemeljnice.DataSource = BSVrsteTemeljnice;
                    cboVrstaTemeljnice.DisplayMember = "TemeljnicaExp";
                    cboVrstaTemeljnice.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    cboVrstaTemeljnice.AutoCompleteSource = AutoCompleteSource.ListItems;

                    TAmjestaTroska.Fill(dataSet.MJESTA_TROSKA);
                    BSmjestaTroska.DataSource = new DataView(dataSet.MJESTA_TROSKA);
                    cboMjestaTroska.DataSource = BSmjestaTroska;
                    cboMjestaTroska.DisplayMember = "MjestaTroskaExp";
                    cboMjestaTroska.ValueMember = "SIFRA_MJESTA_TROSKA";
                    cboMjestaTroska.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    cboMjestaTroska.AutoCompleteSource = AutoCompleteSource.ListItems;

                    // Row 0 is taken as the base record, so an empty AVEPOD table throws here and
                    // the outer catch skips everything after it.
                    avepod = dataSet.AVEPOD[0];
                    // Selects the cost centre whose SIFRA_MJESTA_TROSKA equals PPKPOD. The next
                    // lines then set the label and args directly, so both hold the PPKPOD-based
                    // values whether or not the selection handler ran.
                    cboMjestaTroska.SelectedValue = avepod.PPKPOD;
                    lblOsnovnoMjesto.Text = avepod.PPKPOD + "-" + avepod.POPPOD;

                    PlFinStatics.args.OsnovnoMjestoTroska = avepod.PPKPOD.ToString();
                }
                else
                {
                    // The NG branch sets ValueMember to Id for both lists and sets no default cost
                    // centre, so lblOsnovnoMjesto stays "-" and args.OsnovnoMjestoTroska is not
                    // assigned here.
                    ngVrstaTemeljniceTA.Connection.ConnectionString = PlFinStatics.NGConnString;
                    ngVrstaTemeljniceTA.Fill(ngDataSet.NalogVrsta);
                    BSVrsteTemeljnice.DataSource = new DataView(ngDataSet.NalogVrsta);
                    cboVrstaTemeljnice.DataSource = BSVrsteTemeljnice;
                    cboVrstaTemeljnice.DisplayMember = "TemeljnicaExp";
                    cboVrstaTemeljnice.ValueMember = "Id";
                    cboVrstaTemeljnice.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    cboVrstaTemeljnice.AutoCompleteSource = AutoCompleteSource.ListItems;

                    ngMjestoTroskaTA.Connection.ConnectionString = PlFinStatics.NGConnString;
                    ngMjestoTroskaTA.Fill(ngDataSet.MjestoTroska);
                    BSmjestaTroska.DataSource = new DataView(ngDataSet.MjestoTroska);
                    cboMjestaTroska.DataSource = BSmjestaTroska;
                    cboMjestaTroska.DisplayMember = "MjestaTroskaExp";
                    cboMjestaTroska.ValueMember = "Id";
                    cboMjestaTroska.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    cboMjestaTroska.AutoCompleteSource = AutoCompleteSource.ListItems;
                }

                //parametri temeljnice
                PlFinStatics.args.DatumTemeljnice = dtDatumTemeljnice.Value;

                //vrsta obračuna
                var zaglavljeObracuna = args.PlOBR_Zaglavlje_Obracuna;
                // Both header rows are read from args before the radio button is set, because a
                // radio change clears them in args.
                var zaglavljeObracuna2Dohodak = args.PlOBR_Zaglavlje_Obracuna2Dohodak;
                // radPlace is already checked by default, so setting it to true again raises no
                // CheckedChanged and leaves the headers in args.
                if (args.ObracunPlaca == true)
                {
                    radPlace.Checked = true;
                }
                else
                {
                    // Checking rad2Doh unchecks radPlace, which raises radPlace_CheckedChanged.
                    // That handler sets ObracunPlaca false and nulls both header rows in args,
                    // so the rows saved above are passed to the calls below.
                    rad2Doh.Checked = true;
                }

                //parametri obračuna
                PopuniPodatke(zaglavljeObracuna);
                // Both saved headers are passed. PopuniPodatke returns at once for a null one and
                // reads the other as the row type that the radio buttons select.
                PopuniPodatke(zaglavljeObracuna2Dohodak);

                //set defaults
                if (args != null)
                {
                    // A stored row means a journal type was picked before, so its saved index is
                    // restored. Each cast then refreshes both references: the row belongs to only
                    // one source, so the other `as` yields null.
                    if (args.TemeljnicaRow != null || args.TemeljnicaRowNG != null)
                    {
                        cboVrstaTemeljnice.SelectedIndex = args.TemeljnicaSelectedIndex;
                        args.TemeljnicaRow = ((DataRowView)cboVrstaTemeljnice.SelectedItem).Row as PrinoMexDataSet.AVEVFKRow;
                        args.TemeljnicaRowNG = ((DataRowView)cboVrstaTemeljnice.SelectedItem).Row as EvvarenNGDataSet.NalogVrstaRow;
                    }
                    else
                    {
                        // With no earlier choice the first journal type becomes the default. An
                        // empty list throws on index 0 and ends in the catch below.
                        cboVrstaTemeljnice.SelectedIndex = 0;
                        args.TemeljnicaRow = ((DataRowView)cboVrstaTemeljnice.SelectedItem).Row as PrinoMexDataSet.AVEVFKRow;
                        args.TemeljnicaRowNG = ((DataRowView)cboVrstaTemeljnice.SelectedItem).Row as EvvarenNGDataSet.NalogVrstaRow;
                        args.TemeljnicaSelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                // The control stays usable but only partly filled; whatever was set before the
                // failure remains.
                MessageBox.Show(ex.Message,
                                "GREŠKA!",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                Console.WriteLine();
            }
        }

        //ID
        private PrinoMexDataSet.AVEPODRow avepod;

        //POPUNJAVANJE PODATAKA

        private void PopuniPodatke(Object lCopy)
        {
            // A null header means nothing was chosen, so the labels keep their current text.
            if (lCopy == null)
                return;

            try
            {
                //lokalna provjera vrste obračuna
                Boolean obrPlaca = radPlace.Checked;

                //dohvat reda iz zaglavlja obračuna
                PrinoMexDataSet.PL_OBR_ZAGLAVLJE_OBRACUNARow plObrZag = null;
                PrinoMexDataSet.PL_OBR_ZAGLAVLJE_UGOVORARow plObrZag2 = null;
                // The row type follows the radio button. If lCopy has the other type, `as` gives
                // null and the field reads below throw into the outer catch.
                if (obrPlaca)
                {
                    plObrZag = lCopy as PrinoMexDataSet.PL_OBR_ZAGLAVLJE_OBRACUNARow;
                }
                else
                {
                    plObrZag2 = lCopy as PrinoMexDataSet.PL_OBR_ZAGLAVLJE_UGOVORARow;
                }

                //postavljanje vrijednosti

                lblID.Text = obrPlaca ? plObrZag.ID.ToString() : plObrZag2.ID.ToString();
                // GODINA is shown as is; only MJESEC gets the range check below.
                lblGodina.Text = obrPlaca ? plObrZag.GODINA.ToString() : plObrZag2.GODINA.ToString();

                int pom;
                try
                {
                    if (obrPlaca)
                    {
                        // Worked example: MJESEC "3" parses to 3, which lies in 1..12, so the
                        // label shows "3 (" plus the current culture's month name plus ")". Values
                        // such as "13" or "abc" are shown unchanged.
                        if (int.TryParse(plObrZag.MJESEC, out pom))
                        {
                            if (pom > 0 && pom <= 12)
                            {
                                lblMjesec.Text = plObrZag.MJESEC.ToString() + " (" + DateTimeFormatInfo.CurrentInfo.GetMonthName(pom) + ")";
                            }
                            else
                            {
                                lblMjesec.Text = plObrZag.MJESEC.ToString();
                            }
                        }
                        else
                        {
                            lblMjesec.Text = plObrZag.MJESEC.ToString();
                        }
                        // Writing the row back to args is how a header chosen in the dialog
                        // reaches the later steps.
                        args.PlOBR_Zaglavlje_Obracuna = plObrZag;
                    }
                    else
                    {
                        if (int.TryParse(plObrZag2.MJESEC, out pom))
                        {
                            if (pom > 0 && pom <= 12)
                            {
                                lblMjesec.Text = plObrZag2.MJESEC.ToString() + " (" + DateTimeFormatInfo.CurrentInfo.GetMonthName(pom) + ")";
                            }
                            else
                            {
                                lblMjesec.Text = plObrZag2.MJESEC.ToString();
                            }
                        }
                        else
                        {
                            lblMjesec.Text = plObrZag2.MJESEC.ToString();
                        }
                        args.PlOBR_Zaglavlje_Obracuna2Dohodak = plObrZag2;
                    }
                }
                catch
                {
                    // If building the month text fails, the label falls back to the raw MJESEC
                    // value.
                    if (obrPlaca)
                        lblMjesec.Text = plObrZag.MJESEC.ToString();
                    else
                        lblMjesec.Text = plObrZag2.MJESEC.ToString();
                }

                // Both dates are shown as day.month.four-digit year, with leading zeros.
                lblDatumIsplate.Text = obrPlaca ? plObrZag.DATUM_ISPLATE.ToString("dd.MM.yyyy") : plObrZag2.DATUM_ISPLATE.ToString("dd.MM.yyyy");
                lblDatumObracuna.Text = obrPlaca ? plObrZag.DATUM_OBRACUNA.ToString("dd.MM.yyyy") : plObrZag2.DATUM_OBRACUNA.ToString("dd.MM.yyyy");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,
                                "GREŠKA!",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Only the labels are reset; the header rows in args are left as they are.
        /// </summary>
        private void ResetPodatke()
        {
            lblID.Text = "-";
            lblGodina.Text = "-";
            lblMjesec.Text = "-";
            lblDatumIsplate.Text = "-";
            lblDatumObracuna.Text = "-";
        }
        //GUMBI
        private void btnOdabirParametara_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog gets args and returns the chosen header through LocalCopy.
                OdabirObracuna pom = new OdabirObracuna(args);
                // DataLoaded means later steps already hold data. A new run discards it, so the
                // user confirms first and, once a run is accepted, a fresh data set replaces the old one.
                if (PlFinStatics.args.DataLoaded == true)
                {
                    if (MessageBox.Show("Odabirom obračuna poništavaju se sve promjene koje su napravljene u obradi podataka, nastaviti?",
                                        "PODACI!",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) == DialogResult.No)
                        return;
                }
                if (pom.ShowDialog() == DialogResult.OK)
                {
                    // Replacing the data set happens only after OK, so cancelling the dialog keeps
                    // the loaded data.
                    if (PlFinStatics.args.DataLoaded) PlFinStatics.args.dataSet = new PrinoMexDataSet();
                    PopuniPodatke(pom.LocalCopy);
                    // Clearing the flag means the next pick asks no confirmation until data is
                    // loaded again.
                    PlFinStatics.args.DataLoaded = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,
                                "GREŠKA!",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Clears the displayed parameters only; args keeps the headers that were selected.
        /// </summary>
        private void btnPonisti_Click(object sender, EventArgs e)
        {
            ResetPodatke();
        }
        /// <summary>
        /// This handler is tied to radPlace alone. Choosing either radio button toggles radPlace,
        /// so it runs on both switches.
        /// </summary>
        private void radPlace_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radPlace.Checked == true)
                {
                    args.VrstaObracuna = VrstaObracuna.ObracunPlace;
                    args.ObracunPlaca = true;
                }
                else
                {
                    args.VrstaObracuna = VrstaObracuna.ObracunDrugogDohotka;
                    args.ObracunPlaca = false;
                }
                // Switching the kind of run drops both headers and blanks the labels, so a header
                // of the other kind cannot stay selected.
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
                // Only changes made while the combo has focus are recorded. Binding and the
                // constructor's own SelectedIndex assignments fall outside this check, and the
                // constructor writes args itself.
                if (cboVrstaTemeljnice.Focused)
                {
                    PlFinStatics.args.TemeljnicaRow = ((DataRowView)cboVrstaTemeljnice.SelectedItem).Row as PrinoMexDataSet.AVEVFKRow;
                    PlFinStatics.args.TemeljnicaRowNG = ((DataRowView)cboVrstaTemeljnice.SelectedItem).Row as EvvarenNGDataSet.NalogVrstaRow;
                    args.TemeljnicaSelectedIndex = cboVrstaTemeljnice.SelectedIndex;
                }
            }
            catch (Exception)
            {
                // When no row can be read, the selection in args is cleared and the index is set
                // to -1.
                PlFinStatics.args.TemeljnicaRow = null;
                PlFinStatics.args.TemeljnicaSelectedIndex = -1;
                PlFinStatics.args.TemeljnicaRowNG = null;
            }

        }
        /// <summary>
        /// The checkbox swaps the read-only label for the editable combo; cboMjestaTroska starts
        /// hidden and disabled.
        /// </summary>
        private void chkPromijeniMjestoTroska_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                cboMjestaTroska.Visible = chkPromijeniMjestoTroska.Checked;
                cboMjestaTroska.Enabled = chkPromijeniMjestoTroska.Checked;
                lblOsnovnoMjesto.Visible = !chkPromijeniMjestoTroska.Checked;
            }
            catch { }
        }
        /// <summary>
        /// SelectedValue is SIFRA_MJESTA_TROSKA in old mode and Id in NG mode. A null value throws
        /// on ToString, and the catch then blanks both the label and args.
        /// </summary>
        private void cboMjestaTroska_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                lblOsnovnoMjesto.Text = cboMjestaTroska.Text;
                PlFinStatics.args.OsnovnoMjestoTroska = cboMjestaTroska.SelectedValue.ToString();
            }
            catch
            {
                lblOsnovnoMjesto.Text = "";
                PlFinStatics.args.OsnovnoMjestoTroska = String.Empty;
            }
        }
        /// <summary>
        /// Clearing the text empties the cost centre in args. Non-empty typed text changes args
        /// only through a list selection.
        /// </summary>
        private void cboMjestaTroska_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboMjestaTroska.Text == String.Empty)
                {
                    PlFinStatics.args.OsnovnoMjestoTroska = String.Empty;
                }
            }
            catch
            {
                PlFinStatics.args.OsnovnoMjestoTroska = String.Empty;
            }
        }
        private void cboVrstaTemeljnice_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// DatumTemeljnice accepts null, which is used when the picker value cannot be read.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                PlFinStatics.args.DatumTemeljnice = dtDatumTemeljnice.Value;
            }
            catch
            {
                PlFinStatics.args.DatumTemeljnice = null;
            }
        }
        private void cboVrstaTemeljnice_SelectedValueChanged(object sender, EventArgs e)
        {

        }
        private void StageParametri_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// The picker is not reset here, so its current date is applied to args again after
        /// ResetAllArgs.
        /// </summary>
        private void btnResetPodataka_Click(object sender, EventArgs e)
        {
            try
            {
                args.ResetAllArgs();
                ResetPodatke();
                this.ResetText();
                args.DatumTemeljnice = dtDatumTemeljnice.Value;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Each time the list opens, one PreviewKeyDown subscription is added; the key handler
        /// removes one again.
        /// </summary>
        private void comboBox_DropDown(object sender, EventArgs e)
        {
            ((ComboBox)sender).PreviewKeyDown += new PreviewKeyDownEventHandler(comboBox_PreviewKeyDown);
        }

        /// <summary>
        /// The first key pressed while the list is open removes the subscription and, if the list
        /// is still dropped down, moves focus to the combo box.
        /// </summary>
        private void comboBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            var comboBox = (ComboBox)sender;
            //Unsubscribe directly to prevent multiple attempts
            comboBox.PreviewKeyDown -= new PreviewKeyDownEventHandler(comboBox_PreviewKeyDown);
            //If the user was selecting an item, re-focus on the combobox
            if (comboBox.DroppedDown)
                comboBox.Focus();
        }
    }
}
