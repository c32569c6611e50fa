/*
 * Filters the data grid to the group picked in dgvGrupe, totals that group's amounts, fills the
 * work-type and cost-centre combos with the group's lists, and writes the chosen konto into rows
 * of dataSet.PlaceFinancijsko. Selecting a group sets the BSPodaci filter and resets both combos
 * to their first entry. The apply button asks for confirmation when no konto is chosen, then runs
 * PrimijeniNaStavke, GroupDataByColors, CalculateKnjizenja and SpremiKorak in that order.
 * PrimijeniNaStavke reads the current rows of BSPodaci and BSGrupe, the debit and credit radio
 * buttons, the chkDodatnaRazrada box and the three combos, and sets account fields, group codes,
 * cost centres and IsSaldaKonti flags on the debit side, the credit side or both. It then flags
 * the current group with KnjiziGrupu.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZXing.Rendering;

namespace PrinoMex.PlaceUFinancijsko
{
    public partial class StageObradaPodataka : UserControl
    {
        /// <summary>
        /// Runs whenever the selection in dgvGrupe moves. It narrows BSPodaci to the current group,
        /// recomputes the total in txtUkupno and points both combos at that group's lists. The
        /// combos' SelectedValue is what PrimijeniNaStavke later matches against the rows' Sifra
        /// and SIFRA_MJESTA_TROSKA.
        /// </summary>
        private void dgvGrupe_SelectionChanged(object sender, EventArgs e)
        {
            // Any failure in the steps below ends in the catch, which drops the filter. Examples
            // are no current group, a current item that is not a DataRowView, or an amount cell
            // that cannot be converted to decimal.
            try
            {
                // If BSGrupe has no current item, the cast yields null and reading .Row throws. If
                // the row is not a PlaceFinancijskoGrupeRow, the as-cast gives null and the whole
                // update below is skipped.
                PrinoMexDataSet.PlaceFinancijskoGrupeRow gr = ((DataRowView)BSGrupe.Current).Row as PrinoMexDataSet.PlaceFinancijskoGrupeRow;
                if (gr != null)
                    {
                    // The filter is a DataView row-filter expression with a numeric comparison,
                    // for example "GrupaID = 3". Setting it changes which rows BSPodaci exposes.
                    BSPodaci.Filter = "GrupaID = " + gr.GrupaID;
                    // The total is taken from the grid's rows at this moment, after the filter
                    // change, by reading the IZNOS cell of each row. Null or blank cells count as
                    // zero. Other values go through Convert.ToDecimal, which parses strings with
                    // the current culture and throws on text that is not a number, sending control
                    // to the catch. Example: cells 150.25, blank and 49.75 sum to 200 and show as
                    // "200.00" with N2 formatting.
                    txtUkupno.Text = dgvPodaci.Rows.OfType<DataGridViewRow>().Sum(row => string.IsNullOrWhiteSpace(Convert.ToString(row.Cells["IZNOS"].Value)) ? 0m : Convert.ToDecimal(row.Cells["IZNOS"].Value)).ToString("N2");

                // Only group IDs 1 to 10 have lists. Any other ID keeps whatever lists the previous
                // group left in the combos.
                switch (gr.GrupaID)
                {
                    case 1:
                        // Each case pairs name list N with cost-centre list N. PrimijeniNaStavke
                        // reads DataSource back with an as-cast to List<PlaceFinArgs.NazivSifra>,
                        // so these lists must be of that type for its breakdown loops to work.
                        cboVrsteRada.DataSource = ListaNaziva1;
                        cboMjestoTroska.DataSource = ListaMjestaTroska1;
                        break;

                    case 2:
                        cboVrsteRada.DataSource = ListaNaziva2;
                        cboMjestoTroska.DataSource = ListaMjestaTroska2;
                        break;

                    case 3:
                        cboVrsteRada.DataSource = ListaNaziva3;
                        cboMjestoTroska.DataSource = ListaMjestaTroska3;
                        break;

                    case 4:
                        cboVrsteRada.DataSource = ListaNaziva4;
                        cboMjestoTroska.DataSource = ListaMjestaTroska4;
                        break;

                    case 5:
                        cboVrsteRada.DataSource = ListaNaziva5;
                        cboMjestoTroska.DataSource = ListaMjestaTroska5;
                        break;

                    case 6:
                        cboVrsteRada.DataSource = ListaNaziva6;
                        cboMjestoTroska.DataSource = ListaMjestaTroska6;
                        break;

                    case 7:
                        cboVrsteRada.DataSource = ListaNaziva7;
                        cboMjestoTroska.DataSource = ListaMjestaTroska7;
                        break;

                    case 8:
                        cboVrsteRada.DataSource = ListaNaziva8;
                        cboMjestoTroska.DataSource = ListaMjestaTroska8;
                        break;

                    case 9:
                        cboVrsteRada.DataSource = ListaNaziva9;
                        cboMjestoTroska.DataSource = ListaMjestaTroska9;
                        break;

                    case 10:
                        cboVrsteRada.DataSource = ListaNaziva10;
                        cboMjestoTroska.DataSource = ListaMjestaTroska10;
                        break;
                }



                // The members are set again after every DataSource change. Naziv is the text the
                // user sees, and Sifra becomes SelectedValue, which is what every comparison in
                // PrimijeniNaStavke uses.
                cboVrsteRada.DisplayMember = "Naziv";
                cboVrsteRada.ValueMember = "Sifra";

                cboMjestoTroska.DisplayMember = "Naziv";
                cboMjestoTroska.ValueMember = "Sifra";

                    // Selecting index 0 leaves the combo with a defined SelectedValue. With an
                    // empty or null list the text is cleared, SelectedIndex stays -1 and
                    // PrimijeniNaStavke then takes an empty nazivRada.
                    if (cboVrsteRada.Items.Count > 0)
                    {
                        cboVrsteRada.SelectedIndex = 0;
                    }
                    else
                    {
                        cboVrsteRada.Text = "";
                    }
                    // Same reset for the cost-centre combo. An empty list leaves SelectedIndex at
                    // -1, so mjPrimalacaSifra becomes "" in PrimijeniNaStavke.
                    if (cboMjestoTroska.Items.Count > 0)
                    {
                        cboMjestoTroska.SelectedIndex = 0;
                    }
                    else
                    {
                        cboMjestoTroska.Text = "";
                    }
                }


            }
            catch
            {
                // With an empty filter BSPodaci shows rows of every group. txtUkupno and the
                // combos keep whatever they held before the failure.
                BSPodaci.Filter = "";
            }
        }

        private void BSPodaci_CurrentChanged(object sender, EventArgs e)
        {
           

        }

        private void StageObradaPodataka_Load(object sender, EventArgs e)
        {
        }




        /// <summary>
        /// Applies the form's current choices to the rows and then runs the three follow-up steps.
        /// Nothing happens if the user declines the empty-konto prompt.
        /// </summary>
        private void btnPrimijeniNaStavke_Click(object sender, EventArgs e)
        {
            try
            {
                // The check uses the combo's Text, not its selection. A typed text that matches no
                // item passes the check, and PrimijeniNaStavke then still reads SelectedValue when
                // SelectedIndex is not -1.
                if (this.cboKontaStavke.Text == string.Empty)
                {
                    // Answering No returns before any row is touched. Answering Yes goes on with
                    // an empty konto, so the account fields get "" and the group codes start with
                    // an empty account part.
                    if (MessageBox.Show("Konto nije odabran, nastaviti?", "Konto", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                }

                // PrimijeniNaStavke shows and absorbs its own exceptions, so the three calls after
                // it run even when it stopped partway. They always see the rows as it left them,
                // whether fully or partly rewritten.
                PrimijeniNaStavke();
                GroupDataByColors();
                CalculateKnjizenja();
                SpremiKorak();
            }
            catch (Exception ee)
            {
                // This catch only sees exceptions from the dialog or from the three later calls,
                // because PrimijeniNaStavke handles its own.
                MessageBox.Show(ee.Message);
            }
        }

        /// <summary>
        /// Sets account, group code, cost centre and IsSaldaKonti fields on the debit side, the
        /// credit side or both, depending on duguje. Without chkDodatnaRazrada it writes only the
        /// current data row. With it, the method loops over all marked rows of the current group in
        /// two phases. The first phase builds a base code from konto and the work type. The second
        /// appends the cost-centre part and sets the cost centre.
        /// </summary>
        private void PrimijeniNaStavke()
        {
            try
            {
                // Both current rows are read before anything is written. An empty data grid makes
                // .Row throw here, so the method ends in its catch without changes, even on the
                // breakdown paths that never use red.
                PrinoMexDataSet.PlaceFinancijskoRow red = ((DataRowView)BSPodaci.Current).Row as PrinoMexDataSet.PlaceFinancijskoRow;

                PrinoMexDataSet.PlaceFinancijskoGrupeRow gr = ((DataRowView)BSGrupe.Current).Row as PrinoMexDataSet.PlaceFinancijskoGrupeRow;

                // The value is 1 when only the debit side is chosen, 2 when only the credit side
                // is chosen, and 0 when neither radio is checked. For 0, both sides are written
                // the same way.
                int duguje = 0;
                if (radDugujeSt.Checked == true)
                {
                    duguje = 1;
                }
                else if (radPotrazujeST.Checked == true)
                {
                    duguje = 2;
                }
                else
                {
                    duguje = 0;
                }

                // The account fields receive this value as it stands, while every group code below
                // uses konto.Trim(). An empty Text gives "" even when an item is still selected.
                string konto = cboKontaStavke.SelectedIndex == -1 || cboKontaStavke.Text == "" ? "" : cboKontaStavke.SelectedValue.ToString();

                // The lookup is an exact string match on PPKKON. When no row matches, isSaldak
                // stays false and slovoSaldak stays empty.
                var queryKonto = (from x in dataSet.AVEKON where x.PPKKON == konto select x).FirstOrDefault();
                Boolean isSaldak = false;
                string slovoSaldak = string.Empty;

                // When the account row's IsSaldaKontiKONTO is true, every code built below ends
                // with "sk" and the IsSaldaKonti flags being written are set to true. Otherwise
                // they are set to false.
                if (queryKonto != null)
                {
                    isSaldak = queryKonto.IsSaldaKontiKONTO;
                    if (isSaldak)
                    {
                        slovoSaldak = "sk";
                    }
                    else
                    {
                        slovoSaldak = string.Empty;
                    }

                }

                // Unchecked means only the current row red is written. Checked means the loops
                // over dataSet.PlaceFinancijsko run, filtered by Oznacen and the current group.
                bool dodatnaRazrada = this.chkDodatnaRazrada.Checked;
                // Both values are trimmed and become "" when nothing is selected. The later
                // comparisons that call SelectedValue.ToString() directly use the untrimmed value.
                // On the breakdown paths those calls throw when a combo has no selection, ending
                // in the catch with earlier writes kept.
                string mjPrimalacaSifra =    cboMjestoTroska.SelectedIndex == -1 ? "" : cboMjestoTroska.SelectedValue.ToString().TrimStart().TrimEnd();
                string nazivRada = cboVrsteRada.SelectedIndex == -1 ? "" : cboVrsteRada.SelectedValue.ToString().TrimStart().TrimEnd();


                switch (duguje)
                {
                    case 0:
                        {
                            // Example of the single-row code: konto "4000", type "A1", centre "C2"
                            // and a salda-konti account give "4000A1C2sk" on both sides. Both cost
                            // centres get args.OsnovnoMjestoTroska, not the selected centre.
                            if (!dodatnaRazrada)
                            {
                                // Only a marked current row is written. An unmarked one is left as
                                // is, yet the group is still flagged with KnjiziGrupu below.
                                if (red.Oznacen)
                                {
                                    red.KontoDugovna = konto;
                                    red.KontoPotrazna = konto;
                                    red.DugovnaGrupnaSifra = konto.Trim() + nazivRada + mjPrimalacaSifra + slovoSaldak;
                                    red.PotraznaGrupnaSifra = konto.Trim() + nazivRada + mjPrimalacaSifra + slovoSaldak;
                                    red.MjestoTroskaPotrazna = args.OsnovnoMjestoTroska;
                                    red.MjestoTroskaDugovna = args.OsnovnoMjestoTroska;
                                    red.IsSaldaKontiPotr = isSaldak;
                                    red.IsSaldaKontiDug = isSaldak;

                                }

                            }
                            else
                            {
                                // Phase one rebuilds the base code from konto and the work type.
                                // Which rows it touches depends on whether the type combo holds
                                // the breakdown code, the all code or one specific type.
                                if (cboVrsteRada.SelectedValue.ToString() == sifraNazivRazrade)
                                {
                                    // The as-cast yields null if the combo's DataSource is not a
                                    // List<PlaceFinArgs.NazivSifra>. The foreach then throws and
                                    // the method ends in its catch.
                                    List<PlaceFinArgs.NazivSifra> listaNazivSifra = cboVrsteRada.DataSource as List<PlaceFinArgs.NazivSifra>;

                                    // Each list entry other than the breakdown and all codes is
                                    // matched against every row. The work grows with list length
                                    // times row count. A row whose Sifra appears in no entry is
                                    // not touched in this phase.
                                    foreach (PlaceFinArgs.NazivSifra ns in listaNazivSifra)
                                    {
                                        if (ns.Sifra != sifraNazivRazrade && ns.Sifra != sifraSvi)
                                        {
                                            foreach (PrinoMexDataSet.PlaceFinancijskoRow pr in dataSet.PlaceFinancijsko)
                                            {
                                                if (pr.Oznacen)
                                                {
                                                    if (pr.GrupaID == gr.GrupaID && pr.Sifra == ns.Sifra)
                                                    {
                                                        pr.KontoDugovna = konto;
                                                        pr.KontoPotrazna = konto;
                                                        // Each row gets the code of its own type, not of the
                                                        // selected item. Example: konto "4000", entry "A1"
                                                        // and the "sk" suffix give "4000A1sk", to which
                                                        // phase two appends the cost-centre part.
                                                        pr.PotraznaGrupnaSifra = konto.Trim() + ns.Sifra + slovoSaldak;
                                                        pr.DugovnaGrupnaSifra = konto.Trim() + ns.Sifra + slovoSaldak;
                                                        pr.IsSaldaKontiDug = isSaldak;
                                                        pr.IsSaldaKontiPotr = isSaldak;

                                                    }
                                                }

                                            }
                                        }


                                    }


                                }
                                else if (cboVrsteRada.SelectedValue.ToString() == sifraSvi)
                                {

                                    // With the all-types selection, every marked row of the group
                                    // is written, optionally narrowed by the cost-centre combo.
                                    foreach (PrinoMexDataSet.PlaceFinancijskoRow pr in dataSet.PlaceFinancijsko)
                                    {
                                        if (pr.Oznacen)
                                        {
                                            string sifraMjestaTroska = string.Empty;
                                            // An empty sifraMjestaTroska means no centre filter.
                                            // Any other selection, including the breakdown code,
                                            // is used as an exact, untrimmed filter on
                                            // SIFRA_MJESTA_TROSKA.
                                            if (cboMjestoTroska.SelectedValue.ToString() != sifraSvi)
                                            {
                                                sifraMjestaTroska = cboMjestoTroska.SelectedValue.ToString();
                                            }


                                            if (sifraMjestaTroska == string.Empty || pr.SIFRA_MJESTA_TROSKA == sifraMjestaTroska)
                                            {
                                                if (pr.GrupaID == gr.GrupaID)
                                                {
                                                    pr.KontoDugovna = konto;
                                                    pr.KontoPotrazna = konto;
                                                    // nazivRada here holds the trimmed all-types value
                                                    // itself, so that value becomes the type part of the
                                                    // code.
                                                    pr.PotraznaGrupnaSifra = konto.Trim() + nazivRada + slovoSaldak;
                                                    pr.DugovnaGrupnaSifra = konto.Trim() + nazivRada + slovoSaldak;
                                                    pr.IsSaldaKontiDug = isSaldak;
                                                    pr.IsSaldaKontiPotr = isSaldak;
                                                }
                                            }
                                        }


                                    }
                                }
                                else if (cboVrsteRada.SelectedValue.ToString() != sifraSvi && cboMjestoTroska.SelectedValue.ToString() != sifraSvi)
                                {
                                    foreach (PrinoMexDataSet.PlaceFinancijskoRow pr in dataSet.PlaceFinancijsko)
                                    {
                                        if (pr.Oznacen)
                                        {
                                            if (pr.GrupaID == gr.GrupaID)
                                            {
                                                if (pr.Sifra == cboVrsteRada.SelectedValue.ToString() && pr.SIFRA_MJESTA_TROSKA == cboMjestoTroska.SelectedValue.ToString())
                                                {
                                                    pr.KontoDugovna = konto;
                                                    pr.DugovnaGrupnaSifra = konto.Trim() + nazivRada + slovoSaldak;
                                                    pr.IsSaldaKontiDug = isSaldak;
                                                    pr.KontoPotrazna = konto;
                                                    pr.PotraznaGrupnaSifra = konto.Trim() + nazivRada + slovoSaldak;
                                                }
                                            }
                                        }
                                    }
                                }

                                else
                                {
                                    // This branch is reached when a specific type is chosen and
                                    // the centre combo holds the all code. Rows are matched on the
                                    // trimmed nazivRada.
                                    foreach (PrinoMexDataSet.PlaceFinancijskoRow pr in dataSet.PlaceFinancijsko)
                                    {
                                        if (pr.Oznacen)
                                        {
                                            if (pr.GrupaID == gr.GrupaID && pr.Sifra == nazivRada)
                                            {
                                                pr.KontoDugovna = konto;
                                                pr.KontoPotrazna = konto;
                                                pr.PotraznaGrupnaSifra = konto.Trim() + nazivRada + slovoSaldak;
                                                pr.DugovnaGrupnaSifra = konto.Trim() + nazivRada + slovoSaldak;
                                                pr.IsSaldaKontiDug = isSaldak;
                                                pr.IsSaldaKontiPotr = isSaldak;
                                            }
                                        }

                                    }
                                }

                                // Phase two appends to the codes with += instead of rebuilding
                                // them. It relies on phase one having just reset those codes. A
                                // row reached here but not in phase one keeps its earlier code and
                                // gains one more centre part on each click.
                                string rada = cboVrsteRada.SelectedValue.ToString();
                                // With the breakdown code in the centre combo, each row gets its
                                // own cost centre from the list: it is appended to the code and
                                // written as the cost centre.
                                if (cboMjestoTroska.SelectedValue.ToString() == sifraMjeTroskaRazrade)
                                {
                                    List<PlaceFinArgs.NazivSifra> listaMjestaNazivSifra = cboMjestoTroska.DataSource as List<PlaceFinArgs.NazivSifra>;

                                    foreach (PlaceFinArgs.NazivSifra ns in listaMjestaNazivSifra)
                                    {
                                        if (ns.Sifra != sifraMjeTroskaRazrade && ns.Sifra != sifraSvi)
                                        {
                                            foreach (PrinoMexDataSet.PlaceFinancijskoRow pr in dataSet.PlaceFinancijsko)
                                            {
                                                if (pr.Oznacen)
                                                {
                                                    // With the breakdown or all-types selection, rows
                                                    // are matched by centre only. A specific type also
                                                    // requires pr.Sifra to equal it.
                                                    if (rada == sifraNazivRazrade)
                                                    {
                                                        if (pr.GrupaID == gr.GrupaID && pr.SIFRA_MJESTA_TROSKA == ns.Sifra) // ns je jedno mjesto iz liste svih mogucih mjesta
                                                        {
                                                            // Example: a base code "4000A1sk" with centre "C2"
                                                            // becomes "4000A1skC2sk". The suffix is appended
                                                            // once per phase.
                                                            pr.PotraznaGrupnaSifra += ns.Sifra + slovoSaldak;
                                                            pr.DugovnaGrupnaSifra += ns.Sifra + slovoSaldak;
                                                            pr.MjestoTroskaDugovna = ns.Sifra;
                                                            pr.MjestoTroskaPotrazna = ns.Sifra;
                                                            pr.IsSaldaKontiDug = isSaldak;
                                                            pr.IsSaldaKontiPotr = isSaldak;
                                                        }
                                                    }
                                                    else if (rada == sifraSvi)
                                                    {
                                                        if (pr.GrupaID == gr.GrupaID && pr.SIFRA_MJESTA_TROSKA == ns.Sifra) // ns je jedno mjesto iz liste svih mogucih mjesta
                                                        {
                                                            pr.PotraznaGrupnaSifra += ns.Sifra + slovoSaldak;
                                                            pr.DugovnaGrupnaSifra += ns.Sifra + slovoSaldak;
                                                            pr.MjestoTroskaDugovna = ns.Sifra;
                                                            pr.MjestoTroskaPotrazna = ns.Sifra;
                                                            pr.IsSaldaKontiDug = isSaldak;
                                                            pr.IsSaldaKontiPotr = isSaldak;
                                                        }
                                                    }
                                                    else
                                                    {

                                                        if (pr.GrupaID == gr.GrupaID && pr.SIFRA_MJESTA_TROSKA == ns.Sifra && pr.Sifra == rada)
                                                        {
                                                            pr.PotraznaGrupnaSifra += ns.Sifra + slovoSaldak;
                                                            pr.DugovnaGrupnaSifra += ns.Sifra + slovoSaldak;
                                                            pr.MjestoTroskaDugovna = ns.Sifra;
                                                            pr.MjestoTroskaPotrazna = ns.Sifra;
                                                            pr.IsSaldaKontiDug = isSaldak;
                                                            pr.IsSaldaKontiPotr = isSaldak;
                                                        }
                                                    }
                                                }
                                            }
                                        }


                                    }


                                }
                                else if (cboMjestoTroska.SelectedValue.ToString() == sifraSvi)
                                {
                                    // With the all-centres selection, every marked row of the
                                    // group gets the trimmed all-centres value and the suffix
                                    // appended. Both cost centres are reset to
                                    // args.OsnovnoMjestoTroska.
                                    foreach (PrinoMexDataSet.PlaceFinancijskoRow pr in dataSet.PlaceFinancijsko)
                                    {
                                        if (pr.Oznacen)
                                        {
                                            if (pr.GrupaID == gr.GrupaID)
                                            {
                                                pr.PotraznaGrupnaSifra = pr.PotraznaGrupnaSifra + mjPrimalacaSifra + slovoSaldak;
                                                pr.DugovnaGrupnaSifra = pr.DugovnaGrupnaSifra + mjPrimalacaSifra + slovoSaldak;
                                                pr.MjestoTroskaDugovna = args.OsnovnoMjestoTroska;
                                                pr.MjestoTroskaPotrazna = args.OsnovnoMjestoTroska;
                                                pr.IsSaldaKontiDug = isSaldak;
                                                pr.IsSaldaKontiPotr = isSaldak;
                                            }
                                        }
                                    }
                                }
                                else if (cboMjestoTroska.SelectedValue.ToString() != sifraSvi && cboVrsteRada.SelectedValue.ToString() != sifraSvi)
                                {
                                    // Rows must match both selections exactly. They get the
                                    // trimmed selected centre appended, while their cost centres
                                    // take args.OsnovnoMjestoTroska.
                                    foreach (PrinoMexDataSet.PlaceFinancijskoRow pr in dataSet.PlaceFinancijsko)
                                    {
                                        if (pr.Oznacen)
                                        {
                                            if (pr.GrupaID == gr.GrupaID)
                                            {
                                                if (cboMjestoTroska.SelectedValue.ToString() == pr.SIFRA_MJESTA_TROSKA && cboVrsteRada.SelectedValue.ToString() == pr.Sifra)
                                                {
                                                    pr.PotraznaGrupnaSifra = pr.PotraznaGrupnaSifra + mjPrimalacaSifra + slovoSaldak;
                                                    pr.DugovnaGrupnaSifra = pr.DugovnaGrupnaSifra + mjPrimalacaSifra + slovoSaldak;
                                                    pr.MjestoTroskaDugovna = args.OsnovnoMjestoTroska;
                                                    pr.MjestoTroskaPotrazna = args.OsnovnoMjestoTroska;
                                                    pr.IsSaldaKontiDug = isSaldak;
                                                    pr.IsSaldaKontiPotr = isSaldak;
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (cboMjestoTroska.SelectedValue.ToString() != sifraSvi && cboVrsteRada.SelectedValue.ToString() == sifraSvi)
                                {
                                    // With all types and a specific centre, rows are matched by
                                    // centre only, and the selected centre code is appended.
                                    foreach (PrinoMexDataSet.PlaceFinancijskoRow pr in dataSet.PlaceFinancijsko)
                                    {
                                        if (pr.Oznacen)
                                        {
                                            if (pr.GrupaID == gr.GrupaID)
                                            {
                                                if (cboMjestoTroska.SelectedValue.ToString() == pr.SIFRA_MJESTA_TROSKA)
                                                {
                                                    pr.PotraznaGrupnaSifra = pr.PotraznaGrupnaSifra + mjPrimalacaSifra + slovoSaldak;
                                                    pr.DugovnaGrupnaSifra = pr.DugovnaGrupnaSifra + mjPrimalacaSifra + slovoSaldak;
                                                    pr.MjestoTroskaDugovna = args.OsnovnoMjestoTroska;
                                                    pr.MjestoTroskaPotrazna = args.OsnovnoMjestoTroska;
                                                    pr.IsSaldaKontiDug = isSaldak;
                                                    pr.IsSaldaKontiPotr = isSaldak;
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (PrinoMexDataSet.PlaceFinancijskoRow pr in dataSet.PlaceFinancijsko)
                                    {
                                        if (pr.Oznacen)
                                        {
                                            if (cboVrsteRada.SelectedValue.ToString() == sifraSvi || cboVrsteRada.SelectedValue.ToString() == pr.Naziv)
                                            {
                                                if (pr.GrupaID == gr.GrupaID && pr.SIFRA_MJESTA_TROSKA == mjPrimalacaSifra && pr.Sifra == cboVrsteRada.SelectedValue.ToString())
                                                {
                                                    pr.PotraznaGrupnaSifra = pr.PotraznaGrupnaSifra + mjPrimalacaSifra + slovoSaldak;
                                                    pr.DugovnaGrupnaSifra = pr.DugovnaGrupnaSifra + mjPrimalacaSifra + slovoSaldak;
                                                    pr.MjestoTroskaDugovna = args.OsnovnoMjestoTroska;
                                                    pr.MjestoTroskaPotrazna = args.OsnovnoMjestoTroska;
                                                    pr.IsSaldaKontiDug = isSaldak;
                                                    pr.IsSaldaKontiPotr = isSaldak;
                                                }
                                            }


                                        }
                                    }

                                }



                            }



                            break;
                        }


                    case 1:
                        {
                            // On the debit-only single-row path the row is written whether or not
                            // it is marked. The suffix is included here.
                            if (!dodatnaRazrada)
                            {
                                // Only debit fields change, so the credit account, code and cost
                                // centre keep their earlier values. Example: "4000", "A1", "C2"
                                // and the suffix give "4000A1C2sk".
                                red.KontoDugovna = konto;
                                red.DugovnaGrupnaSifra = konto.Trim() + nazivRada + mjPrimalacaSifra + slovoSaldak;
                                red.MjestoTroskaDugovna = args.OsnovnoMjestoTroska;
                                red.IsSaldaKontiDug = isSaldak;

                            }
                            else
                            {



                                // This first pass covers every marked row of the group whose cost
                                // centre matches the chosen one, ignoring case and surrounding
                                // spaces. It sets the debit account and resets the
                                // debit code to the bare account before the type and centre passes
                                // build on it.
                                foreach (PrinoMexDataSet.PlaceFinancijskoRow pr in dataSet.PlaceFinancijsko)
                                {
                                    if (pr.Oznacen && pr.GrupaID == gr.GrupaID && pr.SIFRA_MJESTA_TROSKA.Trim().ToLower() == mjPrimalacaSifra.Trim().ToLower())
                                    {
                                        pr.KontoDugovna = konto;
                                        // This pass does not look at the type selection. A row
                                        // reset here that the type and centre passes below do not
                                        // match is left with the bare konto as its debit code,
                                        // with no suffix.
                                        pr.DugovnaGrupnaSifra = konto.Trim();
                                    }
                                }


                                // The type pass mirrors the one used when both sides are written,
                                // but it sets only KontoDugovna, DugovnaGrupnaSifra and
                                // IsSaldaKontiDug.
                                if (cboVrsteRada.SelectedValue.ToString() == sifraNazivRazrade)
                                {
                                    List<PlaceFinArgs.NazivSifra> listaNazivSifra = cboVrsteRada.DataSource as List<PlaceFinArgs.NazivSifra>;

                                    foreach (PlaceFinArgs.NazivSifra ns in listaNazivSifra)
                                    {
                                        if (ns.Sifra != sifraNazivRazrade && ns.Sifra != sifraSvi)
                                        {
                                            foreach (PrinoMexDataSet.PlaceFinancijskoRow pr in dataSet.PlaceFinancijsko)
                                            {
                                                if (pr.Oznacen)
                                                {

                                                    if (pr.GrupaID == gr.GrupaID && pr.Sifra == ns.Sifra)
                                                    {
                                                        pr.KontoDugovna = konto;
                                                        pr.DugovnaGrupnaSifra = konto.Trim() + ns.Sifra + slovoSaldak;
                                                        pr.IsSaldaKontiDug = isSaldak;
                                                    }
                                                }

                                            }

                                        }

                                    }
                                }
                                else if (cboVrsteRada.SelectedValue.ToString() == sifraSvi)
                                {

                                    // Unlike the path that writes both sides, the all-types branch
                                    // here applies no cost-centre filter. Every marked row of the
                                    // group is rewritten.
                                    foreach (PrinoMexDataSet.PlaceFinancijskoRow pr in dataSet.PlaceFinancijsko)
                                    {
                                        if (pr.Oznacen)
                                        {

                                            if (pr.GrupaID == gr.GrupaID)
                                            {
                                                pr.KontoDugovna = konto;
                                                pr.DugovnaGrupnaSifra = konto.Trim() + nazivRada + slovoSaldak;
                                                pr.IsSaldaKontiDug = isSaldak;
                                            }
                                        }

                                    }


                                }
                                else if (cboVrsteRada.SelectedValue.ToString() != sifraSvi && cboMjestoTroska.SelectedValue.ToString() != sifraSvi)
                                {
                                    // Exact, untrimmed match on both the type and the centre
                                    // selection.
                                    foreach (PrinoMexDataSet.PlaceFinancijskoRow pr in dataSet.PlaceFinancijsko)
                                    {
                                        if (pr.Oznacen)
                                        {

                                            if (pr.GrupaID == gr.GrupaID)
                                            {
                                                if (pr.Sifra == cboVrsteRada.SelectedValue.ToString() && pr.SIFRA_MJESTA_TROSKA == cboMjestoTroska.SelectedValue.ToString())
                                                {
                                                    pr.KontoDugovna = konto;
                                                    pr.DugovnaGrupnaSifra = konto.Trim() + nazivRada + slovoSaldak;
                                                    pr.IsSaldaKontiDug = isSaldak;
                                                }
                                            }
                                        }

                                    }
                                }
                                else
                                {
                                    // This branch is reached when a specific type is chosen and
                                    // the centre combo holds the all code. Rows are matched on the
                                    // trimmed nazivRada.
                                    foreach (PrinoMexDataSet.PlaceFinancijskoRow pr in dataSet.PlaceFinancijsko)
                                    {
                                        if (pr.Oznacen)
                                        {

                                            if (pr.GrupaID == gr.GrupaID && pr.Sifra == nazivRada)
                                            {
                                                pr.KontoDugovna = konto;
                                                pr.DugovnaGrupnaSifra = konto.Trim() + nazivRada + slovoSaldak;
                                                pr.IsSaldaKontiDug = isSaldak;
                                            }
                                        }
                                    }
                                }



                                // The centre pass appends to the debit codes set above and sets
                                // MjestoTroskaDugovna. Credit fields are not touched.
                                string rada = cboVrsteRada.SelectedValue.ToString();
                                if (cboMjestoTroska.SelectedValue.ToString() == sifraMjeTroskaRazrade)
                                {
                                    List<PlaceFinArgs.NazivSifra> listaMjestaNazivSifra = cboMjestoTroska.DataSource as List<PlaceFinArgs.NazivSifra>;

                                    foreach (PlaceFinArgs.NazivSifra ns in listaMjestaNazivSifra)
                                    {
                                        if (ns.Sifra != sifraMjeTroskaRazrade && ns.Sifra != sifraSvi)
                                        {
                                            foreach (PrinoMexDataSet.PlaceFinancijskoRow pr in dataSet.PlaceFinancijsko)
                                            {
                                                if (pr.Oznacen)
                                                {
                                                    // Breakdown and all-types selections filter by
                                                    // centre only. A specific type also requires a
                                                    // matching Sifra.
                                                    if (rada == sifraNazivRazrade)
                                                    {

                                                        if (pr.GrupaID == gr.GrupaID && pr.SIFRA_MJESTA_TROSKA == ns.Sifra)
                                                        {
                                                            // Example: "4000A1sk" with list entry "C2" becomes
                                                            // "4000A1skC2sk", and the debit cost centre becomes
                                                            // "C2".
                                                            pr.DugovnaGrupnaSifra += ns.Sifra + slovoSaldak;
                                                            pr.MjestoTroskaDugovna = ns.Sifra;
                                                            pr.IsSaldaKontiDug = isSaldak;
                                                        }
                                                    }
                                                    else if (rada == sifraSvi)
                                                    {
                                                        if (pr.GrupaID == gr.GrupaID && pr.SIFRA_MJESTA_TROSKA == ns.Sifra)
                                                        {
                                                            pr.DugovnaGrupnaSifra += ns.Sifra + slovoSaldak;
                                                            pr.MjestoTroskaDugovna = ns.Sifra;
                                                            pr.IsSaldaKontiDug = isSaldak;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (pr.GrupaID == gr.GrupaID && pr.SIFRA_MJESTA_TROSKA == ns.Sifra && pr.Sifra == rada)
                                                        {
                                                            pr.DugovnaGrupnaSifra += ns.Sifra + slovoSaldak;
                                                            pr.MjestoTroskaDugovna = ns.Sifra;
                                                            pr.IsSaldaKontiDug = isSaldak;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (cboMjestoTroska.SelectedValue.ToString() == sifraSvi)
                                {
                                    // Every marked row of the group gets the trimmed all-centres
                                    // value appended, and its debit cost centre is set to
                                    // args.OsnovnoMjestoTroska.
                                    foreach (PrinoMexDataSet.PlaceFinancijskoRow pr in dataSet.PlaceFinancijsko)
                                    {
                                        if (pr.Oznacen)
                                        {
                                            if (pr.GrupaID == gr.GrupaID)
                                            {
                                                pr.DugovnaGrupnaSifra = pr.DugovnaGrupnaSifra + mjPrimalacaSifra + slovoSaldak;
                                                pr.MjestoTroskaDugovna = args.OsnovnoMjestoTroska;
                                                pr.IsSaldaKontiDug = isSaldak;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // This branch has no separate case for the all-types
                                    // selection. pr.Sifra is compared with whatever type value is
                                    // selected, and the centre with the trimmed mjPrimalacaSifra.
                                    foreach (PrinoMexDataSet.PlaceFinancijskoRow pr in dataSet.PlaceFinancijsko)
                                    {
                                        if (pr.Oznacen)
                                        {
                                            if (pr.GrupaID == gr.GrupaID && pr.SIFRA_MJESTA_TROSKA == mjPrimalacaSifra && pr.Sifra == cboVrsteRada.SelectedValue.ToString())
                                            {
                                                pr.DugovnaGrupnaSifra = pr.DugovnaGrupnaSifra + mjPrimalacaSifra + slovoSaldak;
                                                pr.MjestoTroskaDugovna = args.OsnovnoMjestoTroska;
                                                pr.IsSaldaKontiDug = isSaldak;
                                            }
                                        }
                                    }

                                }





                            }


                            break;
                        }
                    // Writes only the credit side, mirroring the debit path. Unlike it, no pass
                    // first resets the credit code to the bare konto, so rows outside the type
                    // pass keep their previous code before the centre pass appends.
                    case 2:
                        {

                            if (!dodatnaRazrada)
                            {
                                // Like the debit single-row path, this writes the current row
                                // whether or not it is marked. Example code: "4000A1C2sk".
                                red.KontoPotrazna = konto;
                                red.PotraznaGrupnaSifra = konto.Trim() + nazivRada + mjPrimalacaSifra + slovoSaldak;
                                red.IsSaldaKontiPotr = isSaldak;
                                red.MjestoTroskaPotrazna = args.OsnovnoMjestoTroska;
                            }
                            else
                            {
                                // Each type entry other than the breakdown and all codes rebuilds
                                // the credit code of the rows of that type, for example "4000" +
                                // "A1" + "sk".
                                if (cboVrsteRada.SelectedValue.ToString() == sifraNazivRazrade)
                                {
                                    List<PlaceFinArgs.NazivSifra> listaNazivSifra = cboVrsteRada.DataSource as List<PlaceFinArgs.NazivSifra>;
                                    foreach (PlaceFinArgs.NazivSifra ns in listaNazivSifra)
                                    {
                                        if (ns.Sifra != sifraNazivRazrade && ns.Sifra != sifraSvi)
                                        {
                                            foreach (PrinoMexDataSet.PlaceFinancijskoRow pr in dataSet.PlaceFinancijsko)
                                            {
                                                if (pr.Oznacen)
                                                {
                                                    if (pr.GrupaID == gr.GrupaID && pr.Sifra == ns.Sifra)
                                                    {
                                                        pr.KontoPotrazna = konto;
                                                        pr.PotraznaGrupnaSifra = konto.Trim() + ns.Sifra + slovoSaldak;
                                                        pr.IsSaldaKontiPotr = isSaldak;
                                                    }
                                                }

                                            }
                                        }

                                    }




                                }
                                else if (cboVrsteRada.SelectedValue.ToString() == sifraSvi)
                                {

                                    // With the all-types selection, every marked row of the group
                                    // gets konto plus the trimmed all-types value plus the suffix
                                    // as its credit code.
                                    foreach (PrinoMexDataSet.PlaceFinancijskoRow pr in dataSet.PlaceFinancijsko)
                                    {
                                        if (pr.Oznacen)
                                        {
                                            if (pr.GrupaID == gr.GrupaID)
                                            {
                                                pr.KontoPotrazna = konto;
                                                pr.PotraznaGrupnaSifra = konto.Trim() + nazivRada + slovoSaldak;
                                                pr.IsSaldaKontiPotr = isSaldak;
                                            }
                                        }

                                    }
                                }
                                else if (cboVrsteRada.SelectedValue.ToString() != sifraSvi && cboMjestoTroska.SelectedValue.ToString() != sifraSvi)
                                {
                                    // Exact, untrimmed match on both the type and the centre
                                    // selection.
                                    foreach (PrinoMexDataSet.PlaceFinancijskoRow pr in dataSet.PlaceFinancijsko)
                                    {
                                        if (pr.Oznacen)
                                        {
                                            if (pr.GrupaID == gr.GrupaID)
                                            {
                                                if (pr.Sifra == cboVrsteRada.SelectedValue.ToString() && pr.SIFRA_MJESTA_TROSKA == cboMjestoTroska.SelectedValue.ToString())
                                                {
                                                    pr.KontoPotrazna = konto;
                                                    pr.PotraznaGrupnaSifra = konto.Trim() + nazivRada + slovoSaldak;
                                                    pr.IsSaldaKontiPotr = isSaldak;
                                                }
                                            }
                                        }

                                    }
                                }
                                else
                                {
                                    // This fallback matches marked rows of the group by type code.
                                    foreach (PrinoMexDataSet.PlaceFinancijskoRow pr in dataSet.PlaceFinancijsko)
                                    {
                                        if (pr.Oznacen && pr.GrupaID == gr.GrupaID && pr.Sifra == nazivRada)
                                        {
                                            pr.KontoPotrazna = konto;
                                            pr.PotraznaGrupnaSifra = konto.Trim() + nazivRada + slovoSaldak;
                                            pr.IsSaldaKontiPotr = isSaldak;
                                        }
                                    }
                                }




                                // The centre pass appends to the credit codes and sets
                                // MjestoTroskaPotrazna, using the same filters as the debit centre
                                // pass.
                                string rada = cboVrsteRada.SelectedValue.ToString();
                                if (cboMjestoTroska.SelectedValue.ToString() == sifraMjeTroskaRazrade)
                                {
                                    List<PlaceFinArgs.NazivSifra> listaMjestaNazivSifra = cboMjestoTroska.DataSource as List<PlaceFinArgs.NazivSifra>;

                                    foreach (PlaceFinArgs.NazivSifra ns in listaMjestaNazivSifra)
                                    {
                                        if (ns.Sifra != sifraMjeTroskaRazrade && ns.Sifra != sifraSvi)
                                        {
                                            foreach (PrinoMexDataSet.PlaceFinancijskoRow pr in dataSet.PlaceFinancijsko)
                                            {
                                                if (pr.Oznacen)
                                                {

                                                    // Breakdown and all-types selections filter by
                                                    // centre only. A specific type also requires
                                                    // pr.Sifra to equal it.
                                                    if (rada == sifraNazivRazrade)
                                                    {
                                                        if (pr.GrupaID == gr.GrupaID && pr.SIFRA_MJESTA_TROSKA == ns.Sifra)
                                                        {
                                                            // Appends the row's own centre and the suffix, for
                                                            // example "4000A1sk" becomes "4000A1skC2sk".
                                                            pr.PotraznaGrupnaSifra += ns.Sifra + slovoSaldak;

                                                            pr.MjestoTroskaPotrazna = ns.Sifra;
                                                            pr.IsSaldaKontiPotr = isSaldak;
                                                        }
                                                    }
                                                    else if (rada == sifraSvi)
                                                    {
                                                        if (pr.GrupaID == gr.GrupaID && pr.SIFRA_MJESTA_TROSKA == ns.Sifra)
                                                        {
                                                            pr.PotraznaGrupnaSifra += ns.Sifra + slovoSaldak;
                                                            pr.MjestoTroskaPotrazna = ns.Sifra;
                                                            pr.IsSaldaKontiPotr = isSaldak;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (pr.GrupaID == gr.GrupaID && pr.SIFRA_MJESTA_TROSKA == ns.Sifra && pr.Sifra == rada)
                                                        {
                                                            pr.PotraznaGrupnaSifra += ns.Sifra + slovoSaldak;

                                                            pr.MjestoTroskaPotrazna = ns.Sifra;
                                                            pr.IsSaldaKontiPotr = isSaldak;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (cboMjestoTroska.SelectedValue.ToString() == sifraSvi)
                                {
                                    // Every marked row of the group gets the trimmed all-centres
                                    // value appended, and its credit cost centre is set to
                                    // args.OsnovnoMjestoTroska.
                                    foreach (PrinoMexDataSet.PlaceFinancijskoRow pr in dataSet.PlaceFinancijsko)
                                    {
                                        if (pr.Oznacen)
                                        {
                                            if (pr.GrupaID == gr.GrupaID)
                                            {
                                                pr.PotraznaGrupnaSifra = pr.PotraznaGrupnaSifra + mjPrimalacaSifra + slovoSaldak;
                                                pr.MjestoTroskaPotrazna = args.OsnovnoMjestoTroska;
                                                pr.IsSaldaKontiPotr = isSaldak;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // pr.Sifra is compared with whatever type value is selected,
                                    // including the all code. The centre is compared with the
                                    // trimmed mjPrimalacaSifra.
                                    foreach (PrinoMexDataSet.PlaceFinancijskoRow pr in dataSet.PlaceFinancijsko)
                                    {
                                        if (pr.Oznacen)
                                        {
                                            if (pr.GrupaID == gr.GrupaID && pr.SIFRA_MJESTA_TROSKA == mjPrimalacaSifra && pr.Sifra == cboVrsteRada.SelectedValue.ToString())
                                            {
                                                pr.PotraznaGrupnaSifra = pr.PotraznaGrupnaSifra + mjPrimalacaSifra + slovoSaldak;
                                                pr.MjestoTroskaPotrazna = args.OsnovnoMjestoTroska;
                                                pr.IsSaldaKontiPotr = isSaldak;
                                            }
                                        }
                                    }

                                }


                            }

                            break;
                        }
                }
                // The group is flagged whenever the switch finishes without an exception, even if
                // no row matched. An exception skips this line but keeps the writes already made.
                gr.KnjiziGrupu = true;

            }
            catch (Exception ee)
            {

                // Rows changed before the failure keep their new values, since nothing is rolled
                // back. The caller then goes on with GroupDataByColors and the other steps.
                MessageBox.Show(ee.Message);
            }





        }




    }
}
