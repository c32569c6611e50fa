/*
 * Filters and edits the posting rows of one salary-to-finance group, and keeps an undo/redo
 * history of their debit and credit account settings. Filtriraj builds a BSPodaci filter from the
 * current BSGrupe row and the text boxes. SpremiKorak records a Koraci snapshot in listaKoraka,
 * and indexKor points at the current one. The undo and redo handlers copy a neighbouring snapshot
 * back onto the PlaceFinancijsko rows, mark the affected groups for posting, and then call
 * CalculateKnjizenja and GroupDataByColors. btnResetData_Click clears every assignment, and undo
 * also calls it once no earlier snapshot is left.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LanroRix;
using Newtonsoft.Json;

namespace PrinoMex.PlaceUZalnotecFinancijsko
{
    public partial class StageObradaPodataka : UserControl
    {
        void Filtriraj()
        {
            // The as-casts give null instead of throwing when there is no current group or the row
            // has another type, so this case falls into the unfiltered branch below.
            var row = (BSGrupe.Current as DataRowView)?.Row as PrinoMexDataSet.PlaceFinancijskoGrupeRow;

            if (row == null)
            {
                BSPodaci.Filter = "";
                return;
            }

            // Every text box adds one AND clause to this group clause. For example, group 5 with
            // txtKontoDug set to "12" gives "GrupaID = 5 AND KontoDugovna LIKE '%12%'".
            BSPodaci.Filter = "GrupaID = " + row.GrupaID;

            if (txtKontoDug.Text != string.Empty)
            {
                // Doubling single quotes keeps typed text inside the quoted literal of the
                // DataView expression, so "O'R" becomes 'O''R' and does not end the string early.
                BSPodaci.Filter += " AND KontoDugovna LIKE '%" + txtKontoDug.Text.Replace("'", "''") + "%'";
            }
            if (txtKontoPotr.Text != string.Empty)
            {
                BSPodaci.Filter += " AND KontoPotrazna LIKE '%" + txtKontoPotr.Text.Replace("'", "''") + "%'";
            }
            if (txtSifra.Text != string.Empty)
            {
                BSPodaci.Filter += " AND Sifra LIKE '%" + txtSifra.Text.Replace("'", "''") + "'";
            }
            if (txtMjTrNaziv.Text != string.Empty)
            {
                BSPodaci.Filter += " AND NAZIV_MJESTA_TROSKA LIKE '%" + txtMjTrNaziv.Text.Replace("'", "''") + "%'";
            }
            if (txtSifraMjTroska.Text != string.Empty)
            {
                BSPodaci.Filter += " AND SIFRA_MJESTA_TROSKA LIKE '%" + txtSifraMjTroska.Text.Replace("'", "''") + "%'";
            }
            if (txtNaziv.Text != string.Empty)
            {
                BSPodaci.Filter += " AND Naziv LIKE '%" + txtNaziv.Text.Replace("'", "''") + "%'";
            }

        }
        private void btnResetFilter_Click(object sender, EventArgs e)
        {
            txtKontoDug.ResetText();
            txtKontoPotr.ResetText();
            txtSifra.ResetText();
            txtMjTrNaziv.ResetText();
            txtSifraMjTroska.ResetText();
            txtNaziv.ResetText();
        }

        /// <summary>
        /// Sets Oznacen to the checkbox state on every PlaceFinancijsko row in the current group
        /// and leaves rows of other groups unchanged.
        /// </summary>
        private void chkOznaciPonistiSve_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                var row = ((DataRowView)BSGrupe.Current).Row as PrinoMexDataSet.PlaceFinancijskoGrupeRow;

                if (row == null)
                {
                    return;
                }

                foreach (var item in args.dataSet.PlaceFinancijsko)
                {
                    if (row.GrupaID != item.GrupaID)
                    {
                        continue;
                    }
                    item.Oznacen = chkOznaciPonistiSve.Checked;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Attaches a key handler each time the list drops down. That handler removes itself on the
        /// first key, so it runs once per drop-down.
        /// </summary>
        void comboBox_DropDown(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cb.PreviewKeyDown += comboBox_PreviewKeyDown;
        }

        void comboBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cb.PreviewKeyDown -= comboBox_PreviewKeyDown;
            // Focus is only moved while the list is still open when the key arrives.
            if (cb.DroppedDown)
            {
                cb.Focus();
            }
        }
        /// <summary>
        /// Builds a snapshot of the debit and credit settings for groups with KnjiziGrupu set. It
        /// walks all PlaceFinancijsko rows twice per group, once for each side, and skips rows
        /// whose code, cost centre, account or posting cost centre is blank.
        /// </summary>
        void SpremiKorak()
        {
            try
            {
                List<PostavkeRow> dugovne = new List<PostavkeRow>();
                List<PostavkeRow> potrazne = new List<PostavkeRow>();
                foreach (var item in args.dataSet.PlaceFinancijskoGrupe)
                {
                    if (item.KnjiziGrupu != true)
                    {
                        continue;
                    }
                    foreach (PrinoMexDataSet.PlaceFinancijskoRow fin in args.dataSet.PlaceFinancijsko)
                    {
                        if (fin.GrupaID != item.GrupaID || fin.Sifra.Trim() == string.Empty || fin.KontoDugovna.Trim() == string.Empty || fin.Sifra.Trim() == string.Empty || fin.SIFRA_MJESTA_TROSKA.Trim() == string.Empty || fin.MjestoTroskaDugovna.Trim() == string.Empty)
                        {
                            continue;
                        }
                        // Adds an entry only if no entry has the same group, code, cost centre,
                        // account and virtual group. Two rows that differ only in other columns
                        // therefore give one entry.
                        if (dugovne.Where(x => x.SifraGrupe == item.GrupaID && x.Sifra == fin.Sifra && x.SifraMjtroska == fin.SIFRA_MJESTA_TROSKA && x.Konto == fin.KontoDugovna && fin.DugovnaGrupnaSifra == x.VirtualnaGrupa).Count() == 0)
                        {
                            dugovne.Add(new PostavkeRow(fin.Naziv, item.GrupaID, fin.Sifra, fin.SIFRA_MJESTA_TROSKA, fin.KontoDugovna, true, fin.MjestoTroskaDugovna, fin.DugovnaGrupnaSifra, false, false, ""));
                        }
                    }

                    foreach (PrinoMexDataSet.PlaceFinancijskoRow fin in args.dataSet.PlaceFinancijsko)
                    {
                        if (fin.GrupaID != item.GrupaID || fin.Sifra.Trim() == string.Empty || fin.KontoPotrazna.Trim() == string.Empty || fin.Sifra.Trim() == string.Empty || fin.SIFRA_MJESTA_TROSKA.Trim() == string.Empty || fin.MjestoTroskaPotrazna.Trim() == string.Empty)
                        {
                            continue;
                        }
                        if (potrazne.Where(x => x.SifraGrupe == item.GrupaID && x.Sifra == fin.Sifra && x.SifraMjtroska == fin.SIFRA_MJESTA_TROSKA && x.Konto == fin.KontoPotrazna && fin.PotraznaGrupnaSifra == x.VirtualnaGrupa).Count() == 0)
                        {
                            potrazne.Add(new PostavkeRow(fin.Naziv, item.GrupaID, fin.Sifra, fin.SIFRA_MJESTA_TROSKA, fin.KontoPotrazna, true, fin.MjestoTroskaPotrazna, fin.PotraznaGrupnaSifra, false, false, ""));
                        }
                    }
                }
                // The new snapshot is always appended at the end, and indexKor points at it so
                // undo starts from the latest state. Snapshots after indexKor are dropped first.
                if (indexKor + 1 < listaKoraka.Count)
                {
                    // Example: with 5 snapshots and indexKor 2 after two undos, this removes
                    // indices 3 and 4. The Add below then gives a count of 4 and an indexKor of 3.
                    listaKoraka.RemoveRange(indexKor + 1, listaKoraka.Count - indexKor - 1);
                }
                listaKoraka.Add(new Koraci(dugovne, potrazne));
                indexKor = listaKoraka.Count - 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Steps back one snapshot. It writes that snapshot's settings onto the data rows, then
        /// recalculates the postings and the colour grouping.
        /// </summary>
        private void btnUndo_Click(object sender, EventArgs e)
        {
            try
            {
                if (listaKoraka.Count == 0)
                {
                    return;
                }

                // When indexKor is 0, or -1 with snapshots present, no earlier snapshot exists.
                // All assignments are then cleared, and indexKor is left as it was.
                if (indexKor - 1 < 0)
                {
                    btnResetData_Click(null, null);
                    return;
                }
                Koraci prethodni;
                if (indexKor - 1 > -1)
                {
                    prethodni = listaKoraka[indexKor - 1];
                }
                else if (indexKor > 0)
                {
                    prethodni = listaKoraka[listaKoraka.Count - 2];
                }
                else
                {
                    prethodni = listaKoraka[0];
                }
                List<int> promijenjeni = new List<int>();
                foreach (PrinoMexDataSet.PlaceFinancijskoRow fin in args.dataSet.PlaceFinancijsko)
                {
                    // Rows are matched on code and cost centre only, not on group, and the first
                    // matching entry wins.
                    PostavkeRow stariR = prethodni.DugovnePostavke.Where(x => x.Sifra == fin.Sifra && x.SifraMjtroska == fin.SIFRA_MJESTA_TROSKA).FirstOrDefault();
                    PostavkeRow staroP = prethodni.PotraznePostavke.Where(x => x.Sifra == fin.Sifra && x.SifraMjtroska == fin.SIFRA_MJESTA_TROSKA).FirstOrDefault();

                    // Rows with no matching entry in either list keep their values. A row matched
                    // on one side only gets the other side blanked.
                    if (stariR != null || staroP != null)
                    {
                        if (!promijenjeni.Contains(fin.GrupaID))
                        {
                            promijenjeni.Add(fin.GrupaID);
                        }
                        fin.KontoDugovna = stariR != null ? stariR.Konto : "";
                        fin.KontoPotrazna = staroP != null ? staroP.Konto : "";
                        fin.DugovnaGrupnaSifra = stariR != null ? stariR.VirtualnaGrupa : "";
                        fin.PotraznaGrupnaSifra = staroP != null ? staroP.VirtualnaGrupa : "";
                        fin.MjestoTroskaDugovna = stariR != null ? stariR.MjestoTroskaKnjiz : "";
                        fin.MjestoTroskaPotrazna = staroP != null ? staroP.MjestoTroskaKnjiz : "";
                    }
                }

                // Re-enables posting for each group that had at least one row restored, so a later
                // SpremiKorak includes it again.
                foreach (PrinoMexDataSet.PlaceFinancijskoGrupeRow row in dataSet.PlaceFinancijskoGrupe)
                {
                    if (promijenjeni.Contains(row.GrupaID))
                    {
                        row.KnjiziGrupu = true;
                    }
                }
                indexKor--;
                CalculateKnjizenja();
                GroupDataByColors();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Mirrors btnUndo_Click but applies the next snapshot and moves indexKor forward.
        /// </summary>
        private void btnRedo_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns when indexKor is already the last snapshot or the list is empty. For
                // example, with 3 snapshots and indexKor 2, this returns without changes.
                if (indexKor + 1 >= listaKoraka.Count)
                {
                    return;
                }
                Koraci sljedeci;
                if (indexKor + 1 > 0)
                {
                    sljedeci = listaKoraka[indexKor + 1];
                }
                else
                {
                    sljedeci = listaKoraka[listaKoraka.Count - 1];
                }
                List<int> promijenjeni = new List<int>();
                foreach (PrinoMexDataSet.PlaceFinancijskoRow fin in args.dataSet.PlaceFinancijsko)
                {
                    PostavkeRow stariR = sljedeci.DugovnePostavke.Where(x => x.Sifra == fin.Sifra && x.SifraMjtroska == fin.SIFRA_MJESTA_TROSKA).FirstOrDefault();
                    PostavkeRow staroP = sljedeci.PotraznePostavke.Where(x => x.Sifra == fin.Sifra && x.SifraMjtroska == fin.SIFRA_MJESTA_TROSKA).FirstOrDefault();

                    if (stariR != null || staroP != null)
                    {
                        if (!promijenjeni.Contains(fin.GrupaID))
                        {
                            promijenjeni.Add(fin.GrupaID);
                        }
                        fin.KontoDugovna = stariR != null ? stariR.Konto : "";
                        fin.KontoPotrazna = staroP != null ? staroP.Konto : "";
                        fin.DugovnaGrupnaSifra = stariR != null ? stariR.VirtualnaGrupa : "";
                        fin.PotraznaGrupnaSifra = staroP != null ? staroP.VirtualnaGrupa : "";
                        fin.MjestoTroskaDugovna = stariR != null ? stariR.MjestoTroskaKnjiz : "";
                        fin.MjestoTroskaPotrazna = staroP != null ? staroP.MjestoTroskaKnjiz : "";
                    }
                }

                foreach (PrinoMexDataSet.PlaceFinancijskoGrupeRow row in dataSet.PlaceFinancijskoGrupe)
                {
                    if (promijenjeni.Contains(row.GrupaID))
                    {
                        row.KnjiziGrupu = true;
                    }
                }

                indexKor++;
                CalculateKnjizenja();
                GroupDataByColors();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Clears group flags and account fields in dataSet, and clears every assignment field on
        /// each data row. It does not change listaKoraka or indexKor, and btnUndo_Click calls it
        /// with null arguments, which this handler does not read.
        /// </summary>
        private void btnResetData_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (PrinoMexDataSet.PlaceFinancijskoGrupeRow item in dataSet.PlaceFinancijskoGrupe)
                {
                    item.KnjiziGrupu = false;
                    item.KontoDugovne = "";
                    item.KontoPotrazne = "";
                }
                foreach (PrinoMexDataSet.PlaceFinancijskoRow item in dataSet.PlaceFinancijsko)
                {
                    item.KontoDugovna = "";
                    item.KontoPotrazna = "";
                    item.DugovnaGrupnaSifra = "";
                    item.PotraznaGrupnaSifra = "";
                    item.MjestoTroskaDugovna = "";
                    item.MjestoTroskaPotrazna = "";
                    item.IsSaldaKontiDug = false;
                    item.IsSaldaKontiPotr = false;
                    item.PPKPAR = "";
                }
                

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Clears PPKPAR only on the row currently selected in BSPodaci.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                PrinoMexDataSet.PlaceFinancijskoRow row = ((DataRowView)BSPodaci.Current).Row as PrinoMexDataSet.PlaceFinancijskoRow;

                if (row == null)
                {
                    return;
                }
                row.PPKPAR = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Runs each time a grid cell starts editing. When the editor is a combo box, it attaches
        /// cb_SelectedIndexChanged.
        /// </summary>
        private void dgvPodaci_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is ComboBox cb)
            {
                cb.SelectedIndexChanged += cb_SelectedIndexChanged;
            }
        }

        void cb_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the components container when disposing is true, then lets the base control
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
