/*
 * Handles two actions on a step that assigns accounts and cost places to salary items: choosing a
 * group and applying the chosen settings to items. Selecting a group filters the item binding
 * source to that group, totals the IZNOS column and loads that group's work-type and cost-place
 * lists into two combo boxes. The apply button optionally confirms an empty account, then runs
 * PrimijeniNaStavke, GroupDataByColors, CalculateKnjizenja and SpremiKorak in that order.
 * PrimijeniNaStavke reads the current item and group, the selected side, account, work type and
 * cost place, and writes account, group code, cost place and IsSaldaKonti fields. It changes
 * either the current item or, with the additional breakdown box checked, every marked item of the
 * group that matches. The combo lists set up on group selection are the same lists
 * PrimijeniNaStavke later walks, so the two depend on each other through that shared control
 * state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Drawing.Drawing2D;
using System.Collections.Concurrent;
using System.Data.SqlTypes;
using ZXing;

namespace PrinoMex.PlaceUZalnotecFinancijsko
{
    public partial class StageObradaPodataka : UserControl
    {
        /// <summary>
        /// Runs whenever the group grid's selection moves and rebuilds everything that depends on
        /// the chosen group: the item filter, the total and the two selection lists. Every step
        /// sits inside one try, so any failure along the way ends in the catch below, which removes
        /// the item filter and leaves the combo boxes as far as they were set.
        /// </summary>
        void dgvGrupe_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                
                    // With no current group the cast yields null and reading Row throws, which
                    // goes to the catch. A current row of some other type gives a null row, and
                    // then nothing changes at all.
                    PrinoMexDataSet.PlaceFinancijskoGrupeRow row = ((DataRowView)BSGrupe.Current).Row as PrinoMexDataSet.PlaceFinancijskoGrupeRow;
                    if (row != null)
                    {
                        // Builds a DataView filter expression from the numeric id. For example,
                        // GrupaID 3 gives "GrupaID = 3", so only items of that group stay in the
                        // binding source.
                        BSPodaci.Filter = "GrupaID = " + row.GrupaID;


                        // Sums the grid's rows after the filter is set, so when the grid is bound
                        // to BSPodaci the total covers only the selected group. A null cell counts
                        // as zero through Convert.ToDecimal, while a DBNull or non-numeric cell
                        // throws and ends in the catch. The result uses two decimals with group
                        // separators, for example 1234.5 shown as "1,234.50" in an English
                        // culture.
                        txtUkupno.Text = dgvPodaci.Rows.OfType<DataGridViewRow>().Sum(r => Convert.ToDecimal(r.Cells["IZNOS"].Value)).ToString("N2");
                        // Only group ids 1 to 10 have their own lists. Any other id keeps the lists
                        // of the previously selected group.
                        switch (row.GrupaID)
                        {
                            case 1:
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
                        // The display and value members are set again after every DataSource
                        // change, so the combo shows Naziv and returns Sifra as SelectedValue.
                        // PrimijeniNaStavke relies on that, because it compares SelectedValue
                        // against the Sifra codes of the items.
                        cboVrsteRada.DisplayMember = "Naziv";
                        cboVrsteRada.ValueMember = "Sifra";

                        cboMjestoTroska.DisplayMember = "Naziv";
                        cboMjestoTroska.ValueMember = "Sifra";
                        // Each combo starts on its first entry. When a list is empty the text is
                        // cleared instead, which leaves SelectedIndex at -1, and PrimijeniNaStavke
                        // then reads the value as an empty string.
                        if (cboVrsteRada.Items.Count>0)
                        {
                            cboVrsteRada.SelectedIndex = 0;
                        }
                        else
                        {
                            cboVrsteRada.Text = "";
                        }
                        if (cboMjestoTroska.Items.Count>0)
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
                // On any failure the filter is removed, so the item grid shows the rows of all
                // groups rather than a partial selection.
                BSPodaci.Filter = "";
            }
        }

        void BSPodaci_CurrentChanged(object sender, EventArgs e)
        {

        }

        void StageObradaPodataka_Load(object sender, EventArgs e)
        {
         

        }

        /// <summary>
        /// Applies the current settings to the items and then rebuilds and saves the step.
        /// Exceptions thrown here are swallowed without a message.
        /// </summary>
        private void btnPrimijeniNaStavke_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty account is allowed, but only after the user confirms. Answering No
                // stops before any item is touched.
                if(cboKontaStavke.Text == string.Empty)
                {
                    if(MessageBox.Show("Konto nije odabran, nastaviti?", "Konto", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                }
                // The order matters. The items are changed first, so the grouping, the posting
                // calculation and the save all see the new values. PrimijeniNaStavke catches its
                // own exceptions and only shows a message, so the three later steps still run even
                // when applying failed partway.
                PrimijeniNaStavke();
                GroupDataByColors();
                CalculateKnjizenja();
                SpremiKorak();
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// Writes the chosen account and cost place into item rows of the current group. The side
        /// is chosen by the two radio buttons: case 1 touches only the Dugovna fields, case 2 only
        /// the Potrazna fields, and case 0 both. Without the additional breakdown only the current
        /// item row changes. With it, all marked rows of the group are walked in two passes: the
        /// first sets the account and the work-type part of the group code, and the second appends
        /// the cost-place part and sets the cost-place fields.
        /// </summary>
        private void PrimijeniNaStavke()
        {
            try
            {
                // Both Current rows are read before anything is written. If either binding source
                // has no current row, the code throws here and no item changes, even in modes that
                // never use the current item.
                PrinoMexDataSet.PlaceFinancijskoRow row = ((DataRowView)BSPodaci.Current).Row as PrinoMexDataSet.PlaceFinancijskoRow;

                PrinoMexDataSet.PlaceFinancijskoGrupeRow rowGrupa = ((DataRowView)BSGrupe.Current).Row as PrinoMexDataSet.PlaceFinancijskoGrupeRow;
                
                // Maps the radio buttons to a case: 1 when the first is checked, 2 when the second
                // is checked, and 0 when neither is, in which case both sides are written.
                int index_dugovanja = 0;

                if (radDugujeSt.Checked)
                {
                    index_dugovanja = 1;
                }
                else if (radPotrazujeST.Checked)
                {
                    index_dugovanja = 2;
                }
                else
                {
                    index_dugovanja = 0;
                }

                // An account counts as chosen only when the combo has a selected index and
                // non-empty text. Otherwise konto is an empty string, and the branches that test
                // konto != "" leave the account fields alone.
                string konto = cboKontaStavke.SelectedIndex ==-1 || cboKontaStavke.Text =="" ? "" : cboKontaStavke.SelectedValue.ToString();

                // Looks up the account in AVEKON by PPKKON with an exact string match. When it is
                // found, its IsSaldaKontiKONTO flag is copied to the rows, and the suffix "sk" is
                // added to the group codes so that such items group apart from the same account
                // without the flag.
                var kontoAVE = dataSet.AVEKON.Where(x => x.PPKKON == konto).FirstOrDefault();
                bool sk = false;
                string split_konto = string.Empty;


                if (kontoAVE != null)
                {
                    sk = kontoAVE.IsSaldaKontiKONTO;
                    if (sk) split_konto = "sk";

                }
                // Decides between changing only the current item (unchecked) and changing every
                // marked item of the group that matches the work-type and cost-place selection
                // (checked).
                bool dodatna = chkDodatnaRazrada.Checked;

                // Both selected codes are trimmed at both ends before being concatenated into
                // group codes. Some comparisons below use SelectedValue directly without trimming,
                // so a padded code matches there only as padded.
                string mj = cboMjestoTroska.SelectedIndex == -1 ? "" : cboMjestoTroska.SelectedValue.ToString().TrimStart().TrimEnd();
                string v = cboVrsteRada.SelectedIndex == -1 ? "" : cboVrsteRada.SelectedValue.ToString().TrimStart().TrimEnd();

                switch (index_dugovanja)
                {
                    // Case 0 writes the Dugovna and Potrazna fields together, so both sides of the
                    // item end up with the same account, group code and IsSaldaKonti flag.
                    case 0:
                        if (!dodatna)
                        {
                            // In single-item mode the current item changes only if it is marked;
                            // an unmarked current item is left as it is.
                            if (row.Oznacen)
                            {
                                if (konto != "")
                                {
                                    row.KontoDugovna = konto;
                                    row.KontoPotrazna = konto;
                                    // The group code is account + work type + cost place + suffix.
                                    // For example, account "1200 " with work type "A1", cost place
                                    // "M5" and an IsSaldaKonti account gives "1200A1M5sk". Without
                                    // the flag it gives "1200A1M5".
                                    row.DugovnaGrupnaSifra = konto.Trim() + v + mj + split_konto; 
                                    row.PotraznaGrupnaSifra = konto.Trim() + v + mj + split_konto;
                                    row.IsSaldaKontiPotr = sk;
                                    row.IsSaldaKontiDug = sk;
                                }
                                // A cost place chosen in the separate combo overrides both
                                // cost-place fields. Otherwise only empty fields get the item's
                                // own SIFRA_MJESTA_TROSKA, so values set earlier are kept.
                                if (txtMjestoTroskaPosebno.SelectedItem != null)
                                {
                                    row.MjestoTroskaDugovna = txtMjestoTroskaPosebno.SelectedValue.ToString();
                                    row.MjestoTroskaPotrazna = txtMjestoTroskaPosebno.SelectedValue.ToString();
                                }
                                else
                                {
                                    if (row.MjestoTroskaDugovna == "")
                                    {
                                        row.MjestoTroskaDugovna = row.SIFRA_MJESTA_TROSKA;
                                    }
                                    if (row.MjestoTroskaPotrazna == "")
                                    {
                                        row.MjestoTroskaPotrazna = row.SIFRA_MJESTA_TROSKA;
                                    }
                                }

                            }
                        }
                        else
                        {
                            // First pass of the breakdown. It picks the marked rows of the current
                            // group by the work-type selection and resets their account fields and
                            // group codes to account + work type + suffix. It reads SelectedValue
                            // without a null check, so an empty work-type list throws and ends in
                            // the catch.
                            if (cboVrsteRada.SelectedValue.ToString() == sifraNazivRazrade)
                            {

                                // The razrada entry stands for every real work type in the list.
                                // Each list entry other than the razrada and all markers is taken
                                // in turn, and each marked row of the group with that Sifra gets
                                // the entry's code. Rows whose Sifra is not in the list are
                                // skipped. The cost is one pass over all rows per list entry.
                                foreach (var item in cboVrsteRada.DataSource as List<PlaceFinArgs.NazivSifra>)
                                {
                                    if (item.Sifra != sifraNazivRazrade && item.Sifra != sifraSvi)
                                    {
                                        foreach (PrinoMexDataSet.PlaceFinancijskoRow r in dataSet.PlaceFinancijsko)
                                        {
                                            if (r.Oznacen && r.GrupaID == rowGrupa.GrupaID)
                                            {
                                                if (r.Sifra == item.Sifra)
                                                {
                                                    r.KontoDugovna = konto;
                                                    r.KontoPotrazna = konto;
                                                    r.PotraznaGrupnaSifra = konto.Trim() + item.Sifra + split_konto; 
                                                    r.DugovnaGrupnaSifra = konto.Trim() + item.Sifra + split_konto;
                                                    r.IsSaldaKontiDug = sk;
                                                    r.IsSaldaKontiPotr = sk;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else if (cboVrsteRada.SelectedValue.ToString() == sifraSvi)
                            {
                                // With the all marker chosen as the work type, the work type does
                                // not limit the rows. Only the cost-place selection can narrow
                                // them.
                                foreach (PrinoMexDataSet.PlaceFinancijskoRow r in dataSet.PlaceFinancijsko)
                                {
                                    if (r.Oznacen)
                                    {
                                        string temp = string.Empty;
                                        if (cboMjestoTroska.SelectedValue.ToString() != sifraSvi)
                                        {
                                            temp = cboMjestoTroska.SelectedValue.ToString();
                                        }
                                        // A row passes when temp is empty or the row's cost place
                                        // equals temp. For example, with the cost place "M5" only
                                        // M5 rows pass, and with the all marker chosen as the cost
                                        // place every row passes.
                                        if (!(temp != string.Empty && r.SIFRA_MJESTA_TROSKA != temp))
                                        {
                                            if (r.GrupaID == rowGrupa.GrupaID)
                                            {
                                                r.KontoDugovna = konto;
                                                r.KontoPotrazna = konto;
                                                // Here v is the all marker's own code, so that code
                                                // becomes the work-type part of the group code for
                                                // every matching row.
                                                r.PotraznaGrupnaSifra = konto.Trim() + v + split_konto; 
                                                r.DugovnaGrupnaSifra = konto.Trim() + v + split_konto;
                                                r.IsSaldaKontiDug = sk;
                                                r.IsSaldaKontiPotr = sk;
                                            }
                                        }
                                    }
                                }
                            }
                            else if (cboVrsteRada.SelectedValue.ToString() != sifraSvi && cboMjestoTroska.SelectedValue.ToString() != sifraSvi)
                            {
                                // A specific work type and a specific cost place: only rows
                                // matching both are changed. This branch writes the account, both
                                // group codes and the Dug flag.
                                foreach (PrinoMexDataSet.PlaceFinancijskoRow r in dataSet.PlaceFinancijsko)
                                {
                                    if (r.Oznacen && r.GrupaID == rowGrupa.GrupaID)
                                    {
                                        if (r.Sifra == cboVrsteRada.SelectedValue.ToString() && r.SIFRA_MJESTA_TROSKA == cboMjestoTroska.SelectedValue.ToString())
                                        {
                                            r.KontoDugovna = konto;
                                            r.DugovnaGrupnaSifra = konto.Trim() + v + split_konto;
                                            r.IsSaldaKontiDug = sk;
                                            r.KontoPotrazna = konto;
                                            r.PotraznaGrupnaSifra = konto.Trim() + v + split_konto; 
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Reached when the work type is a specific code and the cost place
                                // is the all marker. Every marked row of the group with that work
                                // type is changed, whatever its cost place.
                                foreach (PrinoMexDataSet.PlaceFinancijskoRow r in dataSet.PlaceFinancijsko)
                                {
                                    if (r.Oznacen)
                                    {
                                        if (r.GrupaID == rowGrupa.GrupaID)
                                        {
                                            if (r.Sifra == v)
                                            {
                                                r.KontoDugovna = konto;
                                                r.KontoPotrazna = konto;
                                                r.PotraznaGrupnaSifra = konto.Trim() + v + split_konto; 
                                                r.DugovnaGrupnaSifra = konto.Trim() + v + split_konto;
                                                r.IsSaldaKontiDug = sk;
                                                r.IsSaldaKontiPotr = sk;
                                            }
                                        }
                                    }
                                }
                            }
                            // Second pass. It must run after the first because it appends to the
                            // group codes the first pass just reset. A row the first pass did not
                            // reset keeps its older code and gets the cost-place part appended to
                            // that.
                            string s = cboVrsteRada.SelectedValue.ToString();

                            if (cboMjestoTroska.SelectedValue.ToString() == sifraMjeTroskaRazrade)
                            {

                                // The razrada entry of the cost-place list stands for every real
                                // cost place. Each entry other than the razrada and all markers is
                                // matched against the row's SIFRA_MJESTA_TROSKA, and a matching
                                // row gets that code both appended and written into its cost-place
                                // fields.
                                foreach (var item in cboMjestoTroska.DataSource as List<PlaceFinArgs.NazivSifra>)
                                {
                                    if (item.Sifra != sifraMjeTroskaRazrade && item.Sifra != sifraSvi)
                                    {
                                        foreach (PrinoMexDataSet.PlaceFinancijskoRow r in dataSet.PlaceFinancijsko)
                                        {
                                            if (r.Oznacen)
                                            {
                                                // The work-type selection decides the extra filter.
                                                // With the razrada or all markers, any work type
                                                // passes. With a specific code, the row's Sifra must
                                                // equal it as well.
                                                if (s == sifraNazivRazrade)
                                                {
                                                    if (r.GrupaID == rowGrupa.GrupaID)
                                                    {
                                                        if (r.SIFRA_MJESTA_TROSKA == item.Sifra)
                                                        {
                                                            // The suffix is appended again after the cost place.
                                                            // For example, "1200A1sk" from the first pass
                                                            // becomes "1200A1skM5sk" for a row in cost place M5.
                                                            r.PotraznaGrupnaSifra = r.PotraznaGrupnaSifra + item.Sifra + split_konto;
                                                            r.DugovnaGrupnaSifra = r.DugovnaGrupnaSifra + item.Sifra + split_konto;
                                                            r.MjestoTroskaDugovna = item.Sifra;
                                                            r.MjestoTroskaPotrazna = item.Sifra;
                                                            r.IsSaldaKontiDug = sk;
                                                            r.IsSaldaKontiPotr = sk;
                                                        }
                                                    }
                                                }
                                                else if (s == sifraSvi)
                                                {

                                                    if (r.GrupaID == rowGrupa.GrupaID)
                                                    {
                                                        if (r.SIFRA_MJESTA_TROSKA == item.Sifra)
                                                        {
                                                            r.PotraznaGrupnaSifra = r.PotraznaGrupnaSifra + item.Sifra + split_konto; 
                                                            r.DugovnaGrupnaSifra = r.DugovnaGrupnaSifra + item.Sifra + split_konto;


                                                            r.MjestoTroskaDugovna = item.Sifra;
                                                            r.MjestoTroskaPotrazna = item.Sifra;

                                                            r.IsSaldaKontiDug = sk;
                                                            r.IsSaldaKontiPotr = sk;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (r.GrupaID == rowGrupa.GrupaID && r.SIFRA_MJESTA_TROSKA == item.Sifra && r.Sifra == s)
                                                    {
                                                        r.PotraznaGrupnaSifra = r.PotraznaGrupnaSifra + item.Sifra + split_konto; 
                                                        r.DugovnaGrupnaSifra = r.DugovnaGrupnaSifra + item.Sifra + split_konto; 
                                                        r.MjestoTroskaDugovna = item.Sifra;
                                                        r.MjestoTroskaPotrazna = item.Sifra;
                                                        r.IsSaldaKontiDug = sk;
                                                        r.IsSaldaKontiPotr = sk;
                                                    }
                                                }

                                            }
                                        }
                                    }
                                }
                            }
                            else if (cboMjestoTroska.SelectedValue.ToString() == sifraSvi)
                            {
                                // With the all marker as the cost place, mj is that marker's
                                // trimmed code and is appended to every marked row of the group.
                                // Only empty cost-place fields are filled from the row's own cost
                                // place.
                                foreach (PrinoMexDataSet.PlaceFinancijskoRow r in dataSet.PlaceFinancijsko)
                                {
                                    if (r.Oznacen)
                                    {
                                        if (r.GrupaID == rowGrupa.GrupaID)
                                        {
                                            r.PotraznaGrupnaSifra = r.PotraznaGrupnaSifra + mj + split_konto; 
                                            r.DugovnaGrupnaSifra = r.DugovnaGrupnaSifra + mj + split_konto;
                                            if (r.MjestoTroskaDugovna == "")
                                            {
                                                r.MjestoTroskaDugovna = r.SIFRA_MJESTA_TROSKA;
                                            }
                                            if (r.MjestoTroskaPotrazna == "")
                                            {
                                                r.MjestoTroskaPotrazna = r.SIFRA_MJESTA_TROSKA;
                                            }
                                            r.IsSaldaKontiDug = sk;
                                            r.IsSaldaKontiPotr = sk;
                                        }
                                    }
                                }
                            }
                            else if (cboMjestoTroska.SelectedValue.ToString() != sifraSvi && cboVrsteRada.SelectedValue.ToString() != sifraSvi)
                            {
                                // A specific work type and a specific cost place: rows matching
                                // both get mj appended. Their cost-place fields are set to
                                // args.OsnovnoMjestoTroska rather than to the selected cost place.
                                foreach (PrinoMexDataSet.PlaceFinancijskoRow r in dataSet.PlaceFinancijsko)
                                {
                                    if (r.Oznacen)
                                    {
                                        if (r.GrupaID == rowGrupa.GrupaID)
                                        {
                                            if (cboMjestoTroska.SelectedValue.ToString() == r.SIFRA_MJESTA_TROSKA && cboVrsteRada.SelectedValue.ToString() == r.Sifra)
                                            {
                                                r.PotraznaGrupnaSifra = r.PotraznaGrupnaSifra + mj + split_konto; 
                                                r.DugovnaGrupnaSifra = r.DugovnaGrupnaSifra + mj + split_konto;
                                                r.MjestoTroskaDugovna = args.OsnovnoMjestoTroska;
                                                r.MjestoTroskaPotrazna = args.OsnovnoMjestoTroska;
                                                r.IsSaldaKontiDug = sk;
                                                r.IsSaldaKontiPotr = sk;
                                            }
                                        }
                                    }
                                }
                            }
                            else if (cboMjestoTroska.SelectedValue.ToString() != sifraSvi && cboVrsteRada.SelectedValue.ToString() == sifraSvi)
                            {
                                // A specific cost place with the all marker as the work type:
                                // every marked row of the group in that cost place gets mj
                                // appended and args.OsnovnoMjestoTroska as its cost place.
                                foreach (PrinoMexDataSet.PlaceFinancijskoRow r in dataSet.PlaceFinancijsko)
                                {
                                    if (r.Oznacen)
                                    {
                                        if (r.GrupaID == rowGrupa.GrupaID)
                                        {
                                            if (cboMjestoTroska.SelectedValue.ToString() == r.SIFRA_MJESTA_TROSKA)
                                            {
                                                r.PotraznaGrupnaSifra = r.PotraznaGrupnaSifra + mj + split_konto; 
                                                r.DugovnaGrupnaSifra = r.DugovnaGrupnaSifra + mj + split_konto; 
                                                r.MjestoTroskaDugovna = args.OsnovnoMjestoTroska;
                                                r.MjestoTroskaPotrazna = args.OsnovnoMjestoTroska;
                                                r.IsSaldaKontiDug = sk;
                                                r.IsSaldaKontiPotr = sk;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                foreach (PrinoMexDataSet.PlaceFinancijskoRow r in dataSet.PlaceFinancijsko)
                                {
                                    if (r.Oznacen)
                                    {
                                        if (cboVrsteRada.SelectedValue.ToString() == sifraSvi || cboVrsteRada.SelectedValue.ToString() == r.Naziv)
                                        {
                                            if (r.GrupaID == rowGrupa.GrupaID)
                                            {
                                                if (r.SIFRA_MJESTA_TROSKA == mj && r.Sifra == cboVrsteRada.SelectedValue.ToString())
                                                {
                                                    r.PotraznaGrupnaSifra = r.PotraznaGrupnaSifra + mj + split_konto; 
                                                    r.DugovnaGrupnaSifra = r.DugovnaGrupnaSifra + mj + split_konto; 
                                                    r.MjestoTroskaDugovna = args.OsnovnoMjestoTroska;
                                                    r.MjestoTroskaPotrazna = args.OsnovnoMjestoTroska;
                                                    r.IsSaldaKontiPotr = sk;
                                                    r.IsSaldaKontiDug = sk;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }


                        break;
                        
                    // Case 1 writes only KontoDugovna, DugovnaGrupnaSifra, MjestoTroskaDugovna and
                    // IsSaldaKontiDug. The Potrazna side of every row is left unchanged.
                    case 1:
                        if (!dodatna)
                        {
                            // In single-item mode this case does not check Oznacen, so the current
                            // item changes whether or not it is marked.
                            if (konto != "")
                            {
                                row.KontoDugovna = konto;
                                // The code here is account + work type + cost place with no
                                // suffix, for example "1200A1M5". The IsSaldaKonti flag is still
                                // copied.
                                row.DugovnaGrupnaSifra = konto.Trim() + v + mj;
                                row.IsSaldaKontiDug = sk;
                            }
                            
                            // The separate cost-place combo wins. Otherwise an empty field falls
                            // back to the row's own SIFRA_MJESTA_TROSKA.
                            if (txtMjestoTroskaPosebno.SelectedItem != null)
                            {
                                row.MjestoTroskaDugovna = txtMjestoTroskaPosebno.SelectedValue.ToString();
                            }
                            else if (row.MjestoTroskaDugovna == "")
                            {
                                row.MjestoTroskaDugovna = row.SIFRA_MJESTA_TROSKA;
                            }
                        }
                        else
                        {
                            // Before the work-type passes, every row of the group whose cost place
                            // equals mj (trimmed, case-insensitive) gets the bare account as its
                            // Dugovna account and code. This loop does not check Oznacen. With mj
                            // empty, it matches rows whose cost place is blank.
                            foreach (PrinoMexDataSet.PlaceFinancijskoRow r in dataSet.PlaceFinancijsko)
                            {
                                if (r.GrupaID == rowGrupa.GrupaID && r.SIFRA_MJESTA_TROSKA.Trim().ToLower() == mj.Trim().ToLower())
                                {
                                    r.KontoDugovna = konto;
                                    r.DugovnaGrupnaSifra = konto.Trim();
                                }
                            }
                            // The same work-type selection as in case 0, limited to the Dugovna
                            // fields. Matching rows get account + work type + suffix.
                            if (cboVrsteRada.SelectedValue.ToString() == sifraNazivRazrade)
                            {
                                
                                foreach (var item in cboVrsteRada.DataSource as List<PlaceFinArgs.NazivSifra>)
                                {
                                    if (item.Sifra != sifraNazivRazrade && item.Sifra != sifraSvi)
                                    {
                                        foreach (PrinoMexDataSet.PlaceFinancijskoRow r in dataSet.PlaceFinancijsko)
                                        {
                                            if (r.Oznacen && r.GrupaID == rowGrupa.GrupaID)
                                            {
                                                if (r.Sifra == item.Sifra)
                                                {
                                                    r.KontoDugovna = konto;
                                                    r.DugovnaGrupnaSifra = konto.Trim() + item.Sifra +split_konto;
                                                    r.IsSaldaKontiDug = sk;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else if (cboVrsteRada.SelectedValue.ToString() == sifraSvi)
                            {
                                foreach (PrinoMexDataSet.PlaceFinancijskoRow r in dataSet.PlaceFinancijsko)
                                {
                                    if (r.Oznacen)
                                    {
                                        if (r.GrupaID == rowGrupa.GrupaID)
                                        {
                                            r.KontoDugovna = konto;
                                            r.DugovnaGrupnaSifra = konto.Trim() + v + split_konto; 
                                            r.IsSaldaKontiDug = sk;
                                        }
                                    }
                                }
                            }
                            else if (cboVrsteRada.SelectedValue.ToString() != sifraSvi && cboMjestoTroska.SelectedValue.ToString() != sifraSvi)
                            {
                                foreach (PrinoMexDataSet.PlaceFinancijskoRow r in dataSet.PlaceFinancijsko)
                                {
                                    if (r.Oznacen)
                                    {
                                        if (r.GrupaID == rowGrupa.GrupaID)
                                        {
                                            if (r.Sifra == cboVrsteRada.SelectedValue.ToString() && r.SIFRA_MJESTA_TROSKA == cboMjestoTroska.SelectedValue.ToString())
                                            {
                                                r.KontoDugovna = konto;
                                                r.DugovnaGrupnaSifra = konto.Trim() + v + split_konto; 
                                                r.IsSaldaKontiDug = sk;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                foreach (PrinoMexDataSet.PlaceFinancijskoRow r in dataSet.PlaceFinancijsko)
                                {
                                    if (r.Oznacen)
                                    {
                                        if (r.GrupaID == rowGrupa.GrupaID)
                                        {
                                            if (r.Sifra == v)
                                            {
                                                r.KontoDugovna = konto;
                                                r.DugovnaGrupnaSifra = konto.Trim() + v + split_konto; 
                                                r.IsSaldaKontiDug = sk;
                                            }
                                        }
                                    }
                                }
                            }

                            // Second pass for case 1. It appends the cost-place part to
                            // DugovnaGrupnaSifra of the marked rows and sets MjestoTroskaDugovna.
                            string s = cboVrsteRada.SelectedValue.ToString();

                            if (cboMjestoTroska.SelectedValue.ToString() == sifraMjeTroskaRazrade)
                            {

                                foreach (var item in cboMjestoTroska.DataSource as List<PlaceFinArgs.NazivSifra>)
                                {
                                    if (item.Sifra != sifraMjeTroskaRazrade && item.Sifra != sifraSvi)
                                    {
                                        foreach (PrinoMexDataSet.PlaceFinancijskoRow r in dataSet.PlaceFinancijsko)
                                        {
                                            if (r.Oznacen)
                                            {
                                                if (s == sifraNazivRazrade)
                                                {
                                                    if (r.GrupaID == rowGrupa.GrupaID)
                                                    {
                                                        if (r.SIFRA_MJESTA_TROSKA == item.Sifra)
                                                        {
                                                            r.DugovnaGrupnaSifra = r.DugovnaGrupnaSifra + item.Sifra + split_konto; 
                                                            r.MjestoTroskaDugovna = item.Sifra;
                                                            r.IsSaldaKontiDug = sk;
                                                        }
                                                    }
                                                }
                                                else if (s == sifraSvi)
                                                {
                                                    if (r.GrupaID == rowGrupa.GrupaID)
                                                    {
                                                        if (r.SIFRA_MJESTA_TROSKA == item.Sifra)
                                                        {
                                                            r.DugovnaGrupnaSifra = r.DugovnaGrupnaSifra + item.Sifra + split_konto; 
                                                            r.MjestoTroskaDugovna = item.Sifra;
                                                            r.IsSaldaKontiDug = sk;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (r.GrupaID == rowGrupa.GrupaID && r.SIFRA_MJESTA_TROSKA == item.Sifra && r.Sifra == s)
                                                    {
                                                        r.DugovnaGrupnaSifra = r.DugovnaGrupnaSifra + item.Sifra + split_konto; 
                                                        r.MjestoTroskaDugovna = item.Sifra;
                                                        r.IsSaldaKontiDug = sk;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else if (cboMjestoTroska.SelectedValue.ToString() == sifraSvi)
                            {
                                // With the all marker as the cost place, every marked row of the
                                // group gets mj appended.
                                foreach (PrinoMexDataSet.PlaceFinancijskoRow r in dataSet.PlaceFinancijsko)
                                {
                                    if (r.Oznacen)
                                    {
                                        if (r.GrupaID == rowGrupa.GrupaID)
                                        {
                                            r.DugovnaGrupnaSifra = r.DugovnaGrupnaSifra + mj + split_konto; 
                                            // Unlike case 0, the cost place is overwritten with
                                            // the row's own SIFRA_MJESTA_TROSKA even when a value
                                            // was already there.
                                            r.MjestoTroskaDugovna = r.SIFRA_MJESTA_TROSKA;
                                            r.IsSaldaKontiDug = sk;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Any other cost place: only rows whose cost place equals the
                                // trimmed mj and whose Sifra equals the selected work-type value
                                // change. If a marker is selected as the work type, it must equal
                                // the row's Sifra literally.
                                foreach (PrinoMexDataSet.PlaceFinancijskoRow r in dataSet.PlaceFinancijsko)
                                {
                                    if (r.Oznacen)
                                    {
                                        if (r.GrupaID == rowGrupa.GrupaID)
                                        {
                                            if (r.SIFRA_MJESTA_TROSKA == mj && r.Sifra == cboVrsteRada.SelectedValue.ToString())
                                            {
                                                r.DugovnaGrupnaSifra = r.DugovnaGrupnaSifra + mj + split_konto; 
                                                r.MjestoTroskaDugovna = r.SIFRA_MJESTA_TROSKA;
                                                r.IsSaldaKontiDug = sk;
                                            }
                                        }
                                    }
                                }
                            }
                            
                        }

                        break;
                        
                    // Case 2 mirrors case 1 but writes only KontoPotrazna, PotraznaGrupnaSifra,
                    // MjestoTroskaPotrazna and IsSaldaKontiPotr. It has no cost-place pre-pass.
                    case 2:
                        if (!dodatna)
                        {
                            if (konto != "")
                            {
                                row.KontoPotrazna = konto;
                                // Same layout as case 1: account + work type + cost place with no
                                // suffix, while the flag is still set.
                                row.PotraznaGrupnaSifra = konto.Trim() + v + mj;
                                row.IsSaldaKontiPotr = sk;
                            }
                            
                            if (txtMjestoTroskaPosebno.SelectedItem != null)
                            {
                                row.MjestoTroskaPotrazna = txtMjestoTroskaPosebno.SelectedValue.ToString();
                            }
                            else if (row.MjestoTroskaPotrazna == "") 
                            {
                                // Here the fallback for an empty cost place is
                                // args.OsnovnoMjestoTroska, not the row's own cost place as in
                                // cases 0 and 1.
                                row.MjestoTroskaPotrazna = args.OsnovnoMjestoTroska;
                            }
                        }
                        else
                        {
                            // The same four-way work-type selection as in the other cases, writing
                            // only the Potrazna account, code and flag.
                            if (cboVrsteRada.SelectedValue.ToString() == sifraNazivRazrade)
                            {
                                foreach (var item in cboVrsteRada.DataSource as List<PlaceFinArgs.NazivSifra>)
                                {
                                    if (item.Sifra != sifraNazivRazrade && item.Sifra != sifraSvi)
                                    {
                                        foreach (PrinoMexDataSet.PlaceFinancijskoRow r in dataSet.PlaceFinancijsko)
                                        {
                                            if (r.Oznacen && r.GrupaID == rowGrupa.GrupaID)
                                            {
                                                if (r.Sifra == item.Sifra)
                                                {
                                                    r.KontoPotrazna = konto;
                                                    r.PotraznaGrupnaSifra = konto.Trim() + item.Sifra + split_konto;
                                                    r.IsSaldaKontiPotr = sk;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else if (cboVrsteRada.SelectedValue.ToString() == sifraSvi)
                            {
                                foreach (PrinoMexDataSet.PlaceFinancijskoRow r in dataSet.PlaceFinancijsko)
                                {
                                    if (r.Oznacen)
                                    {
                                        if (r.GrupaID == rowGrupa.GrupaID)
                                        {
                                            r.KontoPotrazna = konto;
                                            r.PotraznaGrupnaSifra = konto.Trim() + v + split_konto; 
                                            r.IsSaldaKontiPotr = sk;
                                        }
                                    }
                                }
                            }
                            else if (cboVrsteRada.SelectedValue.ToString() != sifraSvi && cboMjestoTroska.SelectedValue.ToString() != sifraSvi)
                            {
                                foreach (PrinoMexDataSet.PlaceFinancijskoRow r in dataSet.PlaceFinancijsko)
                                {
                                    if (r.Oznacen)
                                    {
                                        if (r.GrupaID == rowGrupa.GrupaID)
                                        {
                                            if (r.Sifra == cboVrsteRada.SelectedValue.ToString() && r.SIFRA_MJESTA_TROSKA == cboMjestoTroska.SelectedValue.ToString())
                                            {
                                                r.KontoPotrazna = konto;
                                                r.PotraznaGrupnaSifra = konto.Trim() + v + split_konto; 
                                                r.IsSaldaKontiPotr = sk;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Every marked item in the group with this work type is changed.
                                foreach (PrinoMexDataSet.PlaceFinancijskoRow r in dataSet.PlaceFinancijsko)
                                {
                                    if (r.Oznacen && r.GrupaID == rowGrupa.GrupaID)
                                    {
                                        if (r.Sifra == v)
                                        {
                                            r.KontoPotrazna = konto;
                                            r.PotraznaGrupnaSifra = konto.Trim() + v + split_konto;
                                            r.IsSaldaKontiPotr = sk;
                                        }
                                    }
                                }
                            }
                            // Second pass for case 2. It appends the cost-place part to
                            // PotraznaGrupnaSifra and sets MjestoTroskaPotrazna.
                            string s = cboVrsteRada.SelectedValue.ToString();

                            if (cboMjestoTroska.SelectedValue.ToString() == sifraMjeTroskaRazrade)
                            {
                    
                                foreach (var item in cboMjestoTroska.DataSource as List<PlaceFinArgs.NazivSifra>)
                                {
                                    if (item.Sifra != sifraMjeTroskaRazrade && item.Sifra != sifraSvi)
                                    {
                                        foreach (PrinoMexDataSet.PlaceFinancijskoRow r in dataSet.PlaceFinancijsko)
                                        {
                                            if (r.Oznacen)
                                            {
                                                if (s == sifraNazivRazrade)
                                                {
                                                    if (r.GrupaID == rowGrupa.GrupaID)
                                                    {
                                                        if (r.SIFRA_MJESTA_TROSKA == item.Sifra)
                                                        {
                                                            r.PotraznaGrupnaSifra = r.PotraznaGrupnaSifra + item.Sifra + split_konto;
                                                            r.MjestoTroskaPotrazna = item.Sifra;
                                                            r.IsSaldaKontiPotr = sk;
                                                        }
                                                    }
                                                }
                                                else if(s == sifraSvi)
                                                {
                                                    if (r.GrupaID == rowGrupa.GrupaID)
                                                    {
                                                        if (r.SIFRA_MJESTA_TROSKA == item.Sifra)
                                                        {
                                                            r.PotraznaGrupnaSifra = r.PotraznaGrupnaSifra + item.Sifra + split_konto;
                                                            r.MjestoTroskaPotrazna = item.Sifra;
                                                            r.IsSaldaKontiPotr = sk;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (r.GrupaID == rowGrupa.GrupaID && r.SIFRA_MJESTA_TROSKA == item.Sifra && r.Sifra == s)
                                                    {
                                                        r.PotraznaGrupnaSifra = r.PotraznaGrupnaSifra + item.Sifra + split_konto;
                                                        r.MjestoTroskaPotrazna = item.Sifra;
                                                        r.IsSaldaKontiPotr = sk;
                                                    }
                                                }

                                            }
                                        }
                                    }
                                }
                            }
                            else if(cboMjestoTroska.SelectedValue.ToString() == sifraSvi)
                            {
                                // With the all marker as the cost place, every marked row of the
                                // group gets mj appended, and its Potrazna cost place is
                                // overwritten with its own SIFRA_MJESTA_TROSKA.
                                foreach (PrinoMexDataSet.PlaceFinancijskoRow r in dataSet.PlaceFinancijsko)
                                {
                                    if (r.Oznacen)
                                    {
                                        if (r.GrupaID == rowGrupa.GrupaID)
                                        {
                                            r.PotraznaGrupnaSifra = r.PotraznaGrupnaSifra + mj + split_konto;
                                            r.MjestoTroskaPotrazna = r.SIFRA_MJESTA_TROSKA;
                                            r.IsSaldaKontiPotr = sk;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Any other cost place: rows matching both the trimmed cost place
                                // and the selected work type get mj appended and their own cost
                                // place written.
                                foreach (PrinoMexDataSet.PlaceFinancijskoRow r in dataSet.PlaceFinancijsko)
                                {
                                    if (r.Oznacen)
                                    {
                                        if (r.GrupaID == rowGrupa.GrupaID)
                                        {
                                            if (r.SIFRA_MJESTA_TROSKA == mj && r.Sifra == cboVrsteRada.SelectedValue.ToString())
                                            {
                                                r.PotraznaGrupnaSifra = r.PotraznaGrupnaSifra + mj + split_konto;
                                                r.MjestoTroskaPotrazna = r.SIFRA_MJESTA_TROSKA;
                                                r.IsSaldaKontiPotr = sk;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        break;
                        
                }

                // The group is flagged for posting only when the whole switch finished without an
                // exception. This happens even if no row actually matched the selection.
                rowGrupa.KnjiziGrupu = true;
            }
            catch (Exception e)
            {
                // Any failure shows only its message. Changes already written to rows stay in
                // place, and the group flag is not set. The caller then continues with grouping,
                // calculation and saving.
                MessageBox.Show(e.Message);

            }
        }
    }
}
