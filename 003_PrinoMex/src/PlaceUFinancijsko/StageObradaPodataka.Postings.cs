/*
 * Builds the general-ledger postings for the payroll rows shown in this control and manages the
 * saved account settings behind them. Each row of dataSet.PlaceFinancijsko carries a debit and a
 * credit group code. CalculateKnjizenja sums IZNOS per code for the groups marked KnjiziGrupu,
 * merges entries that share account, cost place and PPKPAR, and stores both sides in
 * PlFinStatics.args. btnKnjiziVirtualno_Click runs a simpler sum over every row and writes it to a
 * text file instead. Settings are saved as a PrinoMexPZag header with PrinoMexPStavke items and
 * later loaded back onto the rows, after which the postings are recalculated and the colour lists
 * that GroupDataByColors fills and the row pre-paint handler reads are rebuilt.
 */
using LanroRix;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PrinoMex.PrinoMexDataSetTableAdapters;
using System.Diagnostics;
using System.IO;

namespace PrinoMex.PlaceUFinancijsko
{
    public partial class StageObradaPodataka : UserControl
    {
        /// <summary>
        /// Produces a preview of both posting sides and saves it as a text file the user picks,
        /// without filtering by KnjiziGrupu, empty accounts or PPKPAR. Any failure, including the
        /// file write, is shown in a message box.
        /// </summary>
        private void btnKnjiziVirtualno_Click(object sender, EventArgs e)
        {
            try
            {
                // Distinct group codes per side, kept in order of first appearance; a List with
                // Contains keeps that order, and that order fixes the BR numbers below.
                List<string> grupeDug = new List<string>();
                List<string> grupePot = new List<string>();
                List<Knjizenje> dugKnjizenje = new List<Knjizenje>();
                List<Knjizenje> potKnjizenje = new List<Knjizenje>();
                foreach (PrinoMexDataSet.PlaceFinancijskoRow row in dataSet.PlaceFinancijsko)
                {
                    if (!grupeDug.Contains(row.DugovnaGrupnaSifra))
                    {
                        grupeDug.Add(row.DugovnaGrupnaSifra);
                    }
                    if (!grupePot.Contains(row.PotraznaGrupnaSifra))
                    {
                        grupePot.Add(row.PotraznaGrupnaSifra);
                    }
                }
                int br = 0;
                foreach (string grupa in grupeDug)
                {
                    string konto = "";
                    decimal iznos = 0;
                    // Entries are numbered 1, 2, 3 in code order, and the counter is reset before
                    // the credit side so each side starts at 1.
                    int broj = ++br;
                    string mjestoTroska = "";
                    int groupID = -1;
                    // Sums IZNOS over every row with this code, while account, cost place and
                    // group take the last matching row's values. Example: rows A 10.00, B 5.00, A
                    // 2.50 give BR:1 for A with 12.50 and BR:2 for B with 5.00.
                    foreach (PrinoMexDataSet.PlaceFinancijskoRow row in dataSet.PlaceFinancijsko)
                    {
                        if (row.DugovnaGrupnaSifra == grupa)
                        {
                            konto = row.KontoDugovna;
                            iznos += row.IZNOS;
                            mjestoTroska = row.MjestoTroskaDugovna;
                            groupID = row.GrupaID;
                        }
                    }
                    // Preview entries always carry an empty partner code.
                    dugKnjizenje.Add(new Knjizenje(groupID, broj, konto, mjestoTroska, iznos, ""));
                }
                br = 0;
                foreach (string grupa in grupePot)
                {
                    string konto = "";
                    decimal iznos = 0;
                    int broj = ++br;
                    string mjestoTroska = "";
                    int groupID = -1;
                    foreach (PrinoMexDataSet.PlaceFinancijskoRow row in dataSet.PlaceFinancijsko)
                    {
                        if (row.PotraznaGrupnaSifra == grupa)
                        {
                            konto = row.KontoPotrazna;
                            iznos += row.IZNOS;
                            mjestoTroska = row.MjestoTroskaPotrazna;
                            groupID = row.GrupaID;
                        }
                    }
                    potKnjizenje.Add(new Knjizenje(groupID, broj, konto, mjestoTroska, iznos, ""));
                }
                StringBuilder dugSB = new StringBuilder();
                dugSB.AppendLine("DUGOVNA STRANA");
                dugSB.AppendLine("---------------------------------------");
                foreach (Knjizenje dug in dugKnjizenje)
                {
                    // N2 formats with two decimals and group separators in the current culture, so
                    // the text depends on the machine's regional settings.
                    dugSB.AppendLine("BR:" + dug.Broj + " - KONTO: " + dug.Konto + " - IZNOS: " + dug.Iznos.ToString("N2") + " - MJESTO TROŠKA: " + dug.MjestoTroska);
                }

                StringBuilder potSB = new StringBuilder();
                potSB.AppendLine("");
                potSB.AppendLine("");
                potSB.AppendLine("POTRAŽNA STRANA");
                potSB.AppendLine("---------------------------------------");
                foreach (Knjizenje pot in potKnjizenje)
                {
                    potSB.AppendLine("BR:" + pot.Broj + " - KONTO: " + pot.Konto + " - IZNOS: " + pot.Iznos.ToString("N2") + " - MJESTO TROŠKA: " + pot.MjestoTroska);
                }
                // Nothing is written if the user cancels the dialog.
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    // The suggested name carries a timestamp down to seconds, so two exports a
                    // second apart get different default names.
                    sfd.FileName = "Result_"+DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss")+".txt";
                    if(sfd.ShowDialog() == DialogResult.OK)
                    {
                        File.WriteAllText(sfd.FileName, dugSB.ToString()+potSB.ToString());
                        if(MessageBox.Show("Uspjeh! Otvoriti datoteku?","Uspjeh!",MessageBoxButtons.YesNo,MessageBoxIcon.Question)== DialogResult.Yes)
                        {
                            // Asks the system to open the saved file; a failure here is caught and
                            // shown like any other error.
                            Process.Start(sfd.FileName);
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds both posting lists from the current row state and publishes them through
        /// PlFinStatics.args. It is called after a group's KnjiziGrupu flag changes and after saved
        /// settings are loaded. The lists are assigned only at the end, so an error leaves the
        /// previous results in PlFinStatics.args and is reported in a message box.
        /// </summary>
        public void CalculateKnjizenja()
        {
            try
            {
                List<string> grupeDug = new List<string>();
                List<string> grupePot = new List<string>();
                List<Knjizenje> dugKnjizenje = new List<Knjizenje>();
                List<Knjizenje> potKnjizenje = new List<Knjizenje>();
                
                foreach (PrinoMexDataSet.PlaceFinancijskoRow row in dataSet.PlaceFinancijsko)
                {
                    if(row.PPKPAR != string.Empty)
                    {
                        // Appending PPKPAR makes the credit group key unique per partner, so
                        // credit rows of one group are summed separately for each partner. This
                        // mutates the row in place, so a key that already ends with the partner
                        // code is left as it is; the loop on line 454 resets the key to empty
                        // before the next reload.
                        if (!row.PotraznaGrupnaSifra.EndsWith(row.PPKPAR))
                            row.PotraznaGrupnaSifra = row.PotraznaGrupnaSifra + row.PPKPAR;
                        // Marks the credit side of every row with a partner code as a subledger
                        // posting; rows without one keep their current flag.
                        row.IsSaldaKontiPotr = true;
                    }
                }

                // Codes are collected only from rows of groups marked KnjiziGrupu, in order of
                // first appearance across groups, which sets the Broj numbering below.
                foreach (PrinoMexDataSet.PlaceFinancijskoGrupeRow grupaRow in dataSet.PlaceFinancijskoGrupe)
                {
                    if (grupaRow.KnjiziGrupu)
                    {
                        foreach (PrinoMexDataSet.PlaceFinancijskoRow row in dataSet.PlaceFinancijsko)
                        {
                            if (row.GrupaID == grupaRow.GrupaID)
                            {
                                if (!grupeDug.Contains(row.DugovnaGrupnaSifra))
                                {
                                    grupeDug.Add(row.DugovnaGrupnaSifra);
                                }
                                if (!grupePot.Contains(row.PotraznaGrupnaSifra))
                                {
                                    grupePot.Add(row.PotraznaGrupnaSifra);
                                }
                            }
                        }
                    }
                }
                int br = 0;
                foreach (string grupa in grupeDug)
                {
                    string konto = "";
                    decimal iznos = 0;
                    // Broj is taken before the empty-account check, so a dropped code still uses
                    // up a number: with codes X, Y and Z where Y has no debit account, the entries
                    // keep Broj 1 and 3.
                    int broj = ++br;
                    string mjestoTroska = "";
                    int groupID = -1;
                    string ppkpar = "";
                    foreach (PrinoMexDataSet.PlaceFinancijskoRow row in dataSet.PlaceFinancijsko)
                    {
                        // The KnjiziGrupu test is repeated because the same code can also appear
                        // on rows of a group that is not posted; those rows stay out of the sum.
                        if (row.DugovnaGrupnaSifra == grupa && dataSet.PlaceFinancijskoGrupe.Any(g => g.GrupaID == row.GrupaID && g.KnjiziGrupu))
                        {
                            // A row counts only if its debit account is filled, so konto ends up
                            // empty only when no row of the group has one; line 177 then drops
                            // that entry.
                            if(row.KontoDugovna != string.Empty)
                            {
                                konto = row.KontoDugovna;
                                iznos += row.IZNOS;
                                mjestoTroska = row.MjestoTroskaDugovna;
                                groupID = row.GrupaID;
                                ppkpar = row.PPKPAR;
                            }
                        }
                    }
                    if (konto.Trim() != string.Empty)
                    {
                        dugKnjizenje.Add(new Knjizenje(groupID, broj, konto, mjestoTroska, iznos, ppkpar));
                    }
                }

                // Entries from different group codes that share account, cost place and PPKPAR are
                // merged into the first one, which keeps its Broj and group ID. Example: Broj 1 on
                // account K, place M with 100.00 and Broj 3 on K, M with 50.00 become one entry
                // Broj 1 with 150.00. The amount is added onto the same Knjizenje object that also
                // sits in dugKnjizenje.
                List<Knjizenje> dugKnjizenjeGrupirano = new List<Knjizenje>();
                foreach (Knjizenje knjizenje in dugKnjizenje)
                {
                    Knjizenje fki = dugKnjizenjeGrupirano.Where(x => x.Konto == knjizenje.Konto
                        && x.MjestoTroska == knjizenje.MjestoTroska
                        && x.PPKPAR == knjizenje.PPKPAR).FirstOrDefault();
                    if (fki != null)
                    {
                        fki.Iznos += knjizenje.Iznos;
                        continue;
                    }
                    dugKnjizenjeGrupirano.Add(knjizenje);
                }

                br = 0;
                foreach (string grupa in grupePot)
                {
                    string konto = "";
                    decimal iznos = 0;
                    int broj = ++br;
                    string mjestoTroska = "";
                    int groupID = -1;
                    string ppkpar = "";
                    foreach (PrinoMexDataSet.PlaceFinancijskoRow row in dataSet.PlaceFinancijsko)
                    {
                        // Same selection as the debit side, but a null PPKPAR is read as an empty
                        // string so it compares equal to rows with an empty code when merging.
                        if (row.PotraznaGrupnaSifra == grupa && dataSet.PlaceFinancijskoGrupe.Any(g => g.GrupaID == row.GrupaID && g.KnjiziGrupu))
                        {
                            if (row.KontoPotrazna != string.Empty)
                            {
                                konto = row.KontoPotrazna;
                                iznos += row.IZNOS;
                                mjestoTroska = row.MjestoTroskaPotrazna;
                                groupID = row.GrupaID;
                                ppkpar = row.IsPPKPARNull() ? "" : row.PPKPAR;
                            }
                        }
                    }
                    if (konto.Trim() != string.Empty)
                    {
                        potKnjizenje.Add(new Knjizenje(groupID, broj, konto, mjestoTroska, iznos, ppkpar));
                    }
                }
                
                // Same merge rule as the debit side; since PPKPAR is part of the match, entries
                // for different partners on the same account and cost place stay separate.
                List<Knjizenje> potKnjizenjeGrupirano = new List<Knjizenje>();
                foreach (Knjizenje knjizenje in potKnjizenje)
                {
                    Knjizenje fki = potKnjizenjeGrupirano.Where(x => x.Konto == knjizenje.Konto
                        && x.MjestoTroska == knjizenje.MjestoTroska
                        && x.PPKPAR == knjizenje.PPKPAR).FirstOrDefault();
                    // Writes each entry's partner code to the console; this has no effect on the
                    // result.
                    Console.WriteLine("PPKPAR: "+knjizenje.PPKPAR);
                    if(fki != null)
                    {
                        fki.Iznos += knjizenje.Iznos;
                        Console.WriteLine("PPKPAR2: " + fki.PPKPAR);
                        continue;
                    }
                    potKnjizenjeGrupirano.Add(knjizenje);
                }
                // Both lists replace the previous results only after every step above has
                // succeeded.
                PlFinStatics.args.dugKnjizenje = dugKnjizenjeGrupirano;
                PlFinStatics.args.potrKnjizenje = potKnjizenjeGrupirano;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvPodaci_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
             
        }
        /// <summary>
        /// Gives every debit and credit group code seen in the rows a colour in grupeDugovna and
        /// grupePotrazna, which the row pre-paint handler looks up. Codes already listed keep their
        /// colour, since this method only adds. Debit colours are semi-transparent with alpha 110
        /// and credit colours are opaque. A colour already in use is redrawn once from a different
        /// range, which makes a repeat less likely but does not rule it out. Any exception is
        /// swallowed, leaving the lists as far as they got.
        /// </summary>
        private void GroupDataByColors()
        {
            try
            {
                // A new unseeded Random on each call, so colours differ between runs and between
                // calls.
                Random r = new Random();
                foreach (PrinoMexDataSet.PlaceFinancijskoRow row in dataSet.PlaceFinancijsko)
                {
                    if (grupeDugovna.Where(x => x.Group == row.DugovnaGrupnaSifra).Count() == 0)
                    {
                        Color randomColor = Color.FromArgb(110, r.Next(100, 250), r.Next(100, 255));
                        if(grupeDugovna.Where(x => x.GroupColor == randomColor).Count() != 0)
                        {
                            randomColor = Color.FromArgb(110, r.Next(150, 250), r.Next(100, 255));
                        }
                        grupeDugovna.Add(new ColorizeDGV(row.DugovnaGrupnaSifra, randomColor));
                    }
                    if (grupePotrazna.Where(x => x.Group == row.PotraznaGrupnaSifra).Count() == 0)
                    {
                        Color randomColor = Color.FromArgb(255, r.Next(150, 250), r.Next(150, 255));
                        if (grupePotrazna.Where(x => x.GroupColor == randomColor).Count() != 0)
                        {
                            randomColor = Color.FromArgb(255, r.Next(150, 250), r.Next(0, 255));
                        }
                        grupePotrazna.Add(new ColorizeDGV(row.PotraznaGrupnaSifra, randomColor));
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Colours the Konto and KontoPotrazna cells of each row from its debit and credit group
        /// codes before the row is drawn. First throws when a code has no colour entry yet, and a
        /// null cell value throws on ToString; both are swallowed, so the rest of that row's
        /// colouring is skipped and painting goes on.
        /// </summary>
        private void dgvPodaci_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            try
            {
               
                string dug = dgvPodaci.Rows[e.RowIndex].Cells["VirtGrupaDUG"].Value.ToString();
                string potr = dgvPodaci.Rows[e.RowIndex].Cells["VirtGrupaPOT"].Value.ToString();

                // An empty code means the row has no group on that side and stays uncoloured; the
                // Count check skips lookups before any colours exist.
                if (dug != string.Empty && grupeDugovna.Count > 0)
                {
                    ColorizeDGV temp = grupeDugovna.Where(x => x.Group == dug).First();
                    if (temp != null)
                    {
                        dgvPodaci.Rows[e.RowIndex].Cells["Konto"].Style.BackColor = temp.GroupColor;
                    }
                }
                if (potr != string.Empty && grupePotrazna.Count > 0)
                {
                    ColorizeDGV temp = grupePotrazna.Where(x => x.Group == potr).First();
                    if (temp != null)
                    {
                        dgvPodaci.Rows[e.RowIndex].Cells["KontoPotrazna"].Style.BackColor = temp.GroupColor;
                    }
                }
            }
            catch (Exception)
            {
               
            }
        }

        /// <summary>
        /// Stores the check box state on the current group row and recalculates the postings at
        /// once, so PlFinStatics.args follows the flag. With no current group the cast chain throws
        /// and the exception is swallowed, so pnlObrada is not updated either.
        /// </summary>
        private void chkKnjizenje_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                PrinoMexDataSet.PlaceFinancijskoGrupeRow row = ((DataRowView)BSGrupe.Current).Row as PrinoMexDataSet.PlaceFinancijskoGrupeRow;
                if (row != null)
                {
                    row.KnjiziGrupu = chkKnjizenje.Checked;
                    CalculateKnjizenja();
                }
                pnlObrada.Enabled = chkKnjizenje.Checked;
            }
            catch 
            {

            }
        }
        /// <summary>
        /// Saves the current account settings as a new PrinoMexPZag header with one PrinoMexPStavke
        /// item per distinct row setting of each posted group. Declining the first question or
        /// cancelling the SavePostavke dialog writes nothing.
        /// </summary>
        private void btnSpremiPostavkeGrupe_Click(object sender, EventArgs e)
        {
            try
            {
                if(MessageBox.Show("Želite li spremiti postavke kontiranja? ","Spremanje?",MessageBoxButtons.YesNo,MessageBoxIcon.Question)== DialogResult.No)
                {
                    return;
                }
                SavePostavke sP = new SavePostavke();
                if (sP.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Both adapters must use the shared connection from args before any Update.
                    TAPrinoMexZag.Connection = args.SQLConnection;
                    TAEvvarenTStavke.Connection = args.SQLConnection;
                    PrinoMexDataSet.PrinoMexPZagRow nZag = args.dataSet.PrinoMexPZag.NewPrinoMexPZagRow();
                    nZag.Datum = DateTime.Today.Date;
                    nZag.Koristi = true;
                    nZag.NazivZaglavlja = sP.Naziv;
                    nZag.Napomena = sP.Napomena;
                    args.dataSet.PrinoMexPZag.AddPrinoMexPZagRow(nZag);
                    // The header is written before any item is created so that nZag.ID can be
                    // copied into each item's postZagID.
                    TAPrinoMexZag.Update(nZag);
                    List<PostavkeRow> preDugSource = new List<PostavkeRow>();
                    List<PostavkeRow> prePotSource = new List<PostavkeRow>();
                    foreach (PrinoMexDataSet.PlaceFinancijskoGrupeRow s in args.dataSet.PlaceFinancijskoGrupe)
                    {
                        if (s.KnjiziGrupu)
                        {
                            // Only the rows belonging to each enabled group are saved, and
                            // SifraGrupe takes that group's ID, which equals the row's own
                            // GrupaID, so each row is saved once under its own group.
                            foreach (PrinoMexDataSet.PlaceFinancijskoRow row in args.dataSet.PlaceFinancijsko)
                            {
                                // A row is saved only when its code, account, source cost place
                                // and posting cost place are all filled.
                                if(row.Sifra.Trim() != string.Empty && row.KontoDugovna.Trim() != string.Empty && 
                                    row.Sifra.Trim() != string.Empty && row.SIFRA_MJESTA_TROSKA.Trim() != string.Empty && row.MjestoTroskaDugovna.Trim() != string.Empty && row.GrupaID == s.GrupaID)
                                {
                                    // Skips a row whose group, code, source cost place, account
                                    // and virtual group are already listed, so identical settings
                                    // from several rows are saved once.
                                    if (preDugSource.Where(x => x.SifraGrupe == s.GrupaID && x.Sifra == row.Sifra && x.SifraMjtroska == row.SIFRA_MJESTA_TROSKA 
                                    && x.Konto == row.KontoDugovna && row.DugovnaGrupnaSifra == x.VirtualnaGrupa).Count() == 0)
                                    {
                                        preDugSource.Add(new PostavkeRow(row.Naziv, s.GrupaID, row.Sifra, row.SIFRA_MJESTA_TROSKA, row.KontoDugovna, true, row.MjestoTroskaDugovna,row.DugovnaGrupnaSifra,row.IsSaldaKontiDug,row.IsSaldaKontiPotr,row.PPKPAR));
                                    }
                                }
                            }
                            foreach (PrinoMexDataSet.PlaceFinancijskoRow row in args.dataSet.PlaceFinancijsko)
                            {
                                if (row.Sifra.Trim() != string.Empty && row.KontoPotrazna.Trim() != string.Empty && 
                                    row.Sifra.Trim() != string.Empty && row.SIFRA_MJESTA_TROSKA.Trim() != string.Empty && row.MjestoTroskaPotrazna.Trim() != string.Empty && row.GrupaID == s.GrupaID)
                                {
                                    if (prePotSource.Where(x => x.SifraGrupe == s.GrupaID && x.Sifra == row.Sifra && x.SifraMjtroska == row.SIFRA_MJESTA_TROSKA 
                                    && x.Konto == row.KontoPotrazna && row.PotraznaGrupnaSifra == x.VirtualnaGrupa).Count() == 0)
                                    {
                                        prePotSource.Add(new PostavkeRow(row.Naziv, s.GrupaID, row.Sifra, row.SIFRA_MJESTA_TROSKA, row.KontoPotrazna, true, row.MjestoTroskaPotrazna,row.PotraznaGrupnaSifra,row.IsSaldaKontiDug,row.IsSaldaKontiPotr,row.PPKPAR));
                                    }
                                }
                            }
                        }
                    }

                    // Debit items get BoolDuguje true and the debit subledger flag, credit items
                    // below get false and the credit flag; loading uses BoolDuguje to tell the
                    // sides apart.
                    foreach (PostavkeRow row in preDugSource)
                    {
                        // New rows are created from dataSet but added to args.dataSet, so both
                        // must hold the same PrinoMexPStavke schema.
                        PrinoMexDataSet.PrinoMexPStavkeRow newRow = dataSet.PrinoMexPStavke.NewPrinoMexPStavkeRow();
                        newRow.postZagID = nZag.ID;
                        newRow.Sifra = row.Sifra;
                        newRow.Naziv = row.Naziv;
                        newRow.Grupa = row.SifraGrupe;
                        newRow.Konto = row.Konto;
                        newRow.BoolDuguje = true;
                        newRow.SifraMjestaTroska = row.SifraMjtroska;
                        newRow.SifraMjestTroskaKnjizenja = row.MjestoTroskaKnjiz;
                        newRow.VirtualnaGrupa = row.VirtualnaGrupa;
                        newRow.PPKPAR = row.PPKPAR;
                        newRow.IsSaldaKontiDug = row.IsSaldaKontiDug;
                        args.dataSet.PrinoMexPStavke.AddPrinoMexPStavkeRow(newRow);
                    }
                    foreach(PostavkeRow row in prePotSource)
                    {
                        PrinoMexDataSet.PrinoMexPStavkeRow newRow = dataSet.PrinoMexPStavke.NewPrinoMexPStavkeRow();
                        newRow.postZagID = nZag.ID;
                        newRow.Sifra = row.Sifra;
                        newRow.Naziv = row.Naziv;
                        newRow.Grupa = row.SifraGrupe;
                        newRow.Konto = row.Konto;
                        newRow.BoolDuguje = false;
                        newRow.SifraMjestaTroska = row.SifraMjtroska;
                        newRow.SifraMjestTroskaKnjizenja = row.MjestoTroskaKnjiz;
                        newRow.VirtualnaGrupa = row.VirtualnaGrupa;
                        newRow.PPKPAR = row.PPKPAR;
                        newRow.IsSaldaKontiPot = row.IsSaldaKontiPot;
                        args.dataSet.PrinoMexPStavke.AddPrinoMexPStavkeRow(newRow);
                    }
                    
                    // This updates the entire table, so any other pending changes in
                    // PrinoMexPStavke are written along with the new rows.
                    TAEvvarenTStavke.Update(args.dataSet.PrinoMexPStavke);
                    // The cursor is reset on both the success and the error path; cancelling the
                    // dialog returns before the wait cursor is set.
                    MessageBox.Show("Postavke uspješno spremljene!","Postavke!",MessageBoxButtons.OK,MessageBoxIcon.Information);
                    this.Cursor = Cursors.Default;
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Applies a saved settings header chosen in PlaceFinPostavke to the rows, then
        /// recalculates the postings, recolours the grid and calls SpremiKorak. Cancelling the
        /// dialog returns before any row is changed.
        /// </summary>
        private void btnPovuciPostavkeGrupe_Click(object sender, EventArgs e)
        {
            try
            {
                
                TAPrinoMexZag.Connection = args.SQLConnection;
                TAEvvarenTStavke.Connection = args.SQLConnection;
                // Both tables are refilled from the database so the dialog and the lookups below
                // see the stored headers and items.
                TAPrinoMexZag.Fill(args.dataSet.PrinoMexPZag);
                TAEvvarenTStavke.Fill(args.dataSet.PrinoMexPStavke);
                PrinoMexDataSet.PrinoMexPZagRow zag = null;
                PlaceFinPostavke plp = new PlaceFinPostavke();
                if (plp.ShowDialog() == DialogResult.OK)
                {
                    zag = plp.ZagRow;
                }
                else
                {
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                // Every row's posting fields are cleared, not only marked ones, so rows without a
                // matching saved item end up with no account and no group code.
                foreach (PrinoMexDataSet.PlaceFinancijskoRow row in args.dataSet.PlaceFinancijsko)
                {
                    row.KontoDugovna = "";
                    row.KontoPotrazna = "";
                    row.DugovnaGrupnaSifra = "";
                    row.PotraznaGrupnaSifra = "";
                    row.MjestoTroskaDugovna = "";
                    row.MjestoTroskaPotrazna = "";
                    row.IsSaldaKontiDug = false;
                    row.IsSaldaKontiPotr = false;
                    row.PPKPAR = "";
                }
                // For each marked row, the first saved debit item with the same header, group,
                // code and source cost place is copied onto the row. KnjiziGrupu is only set to
                // true here, so a group enabled before loading keeps its flag even if no item
                // matches.
                foreach (PrinoMexDataSet.PlaceFinancijskoGrupeRow grRow in args.dataSet.PlaceFinancijskoGrupe)
                {
                    foreach (PrinoMexDataSet.PlaceFinancijskoRow finRow in args.dataSet.PlaceFinancijsko)
                    {
                        if (finRow.Oznacen && finRow.GrupaID == grRow.GrupaID)
                        {
                            PrinoMexDataSet.PrinoMexPStavkeRow preRowD = args.dataSet.PrinoMexPStavke.Where(x => x.postZagID == zag.ID && x.Grupa == finRow.GrupaID
                                && x.Sifra == finRow.Sifra && x.BoolDuguje == true && x.SifraMjestaTroska == finRow.SIFRA_MJESTA_TROSKA).FirstOrDefault();
                            if (preRowD != null)
                            {
                                grRow.KnjiziGrupu = true;
                                finRow.KontoDugovna = preRowD.Konto;
                                finRow.MjestoTroskaDugovna = preRowD.SifraMjestTroskaKnjizenja;
                                finRow.DugovnaGrupnaSifra = preRowD.VirtualnaGrupa;
                                finRow.IsSaldaKontiDug = preRowD.IsIsSaldaKontiDugNull() ? false : preRowD.IsSaldaKontiDug;
                                finRow.PPKPAR = preRowD.IsPPKPARNull() ? "" : preRowD.PPKPAR;
                            }
                        }
                    }
                }

                // Same lookup for the credit side. It runs after the debit pass, so when both
                // items exist the credit item's PPKPAR is the one the row keeps.
                foreach (PrinoMexDataSet.PlaceFinancijskoGrupeRow grRow in args.dataSet.PlaceFinancijskoGrupe)
                {
                    foreach (PrinoMexDataSet.PlaceFinancijskoRow finRow in args.dataSet.PlaceFinancijsko)
                    {
                        if (finRow.Oznacen && finRow.GrupaID == grRow.GrupaID)
                        {
                            PrinoMexDataSet.PrinoMexPStavkeRow preRowP = args.dataSet.PrinoMexPStavke.Where(x => x.postZagID == zag.ID && x.Grupa == finRow.GrupaID
                                && x.Sifra == finRow.Sifra && x.BoolDuguje == false && x.SifraMjestaTroska == finRow.SIFRA_MJESTA_TROSKA).FirstOrDefault();
                            if (preRowP != null)
                            {
                                grRow.KnjiziGrupu = true;
                                finRow.KontoPotrazna = preRowP.Konto;
                                finRow.MjestoTroskaPotrazna = preRowP.SifraMjestTroskaKnjizenja;
                                // A saved credit code can already end with the partner code, which
                                // is why CalculateKnjizenja appends PPKPAR only when the key does
                                // not already end with it.
                                finRow.PotraznaGrupnaSifra = preRowP.VirtualnaGrupa;
                                finRow.IsSaldaKontiPotr = preRowP.IsIsSaldaKontiPotNull() ? false : preRowP.IsSaldaKontiPot;
                                finRow.PPKPAR = preRowP.IsPPKPARNull() ? "" : preRowP.PPKPAR;
                            }
                        }
                    }
                }
                // Postings are recalculated before colouring because CalculateKnjizenja may still
                // extend the credit group codes that GroupDataByColors keys on.
                CalculateKnjizenja();
                GroupDataByColors();
                dgvPodaci.Refresh();
                SpremiKorak();
                this.Cursor = Cursors.Default;
                MessageBox.Show("Odabrane postavke su primijenjene!","Postavke!",MessageBoxButtons.OK,MessageBoxIcon.Information);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reapplies the grid filter as the code text changes; if Filtriraj throws, the filter
        /// falls back to the current group alone.
        /// </summary>
        private void txtSifra_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Filtriraj();
            }
            catch
            {
                SetOsnovniFilter();
            }
        }

        /// <summary>
        /// Limits BSPodaci to rows of the current group, so for example GrupaID 7 gives the filter
        /// "GrupaID = 7". A current item that is not a group row clears the filter and shows every
        /// row.
        /// </summary>
        private void SetOsnovniFilter()
        {
            PrinoMexDataSet.PlaceFinancijskoGrupeRow row = ((DataRowView)BSGrupe.Current).Row as PrinoMexDataSet.PlaceFinancijskoGrupeRow;
            if (row == null)
            {
                BSPodaci.Filter = "";
            }
            else
            {
                BSPodaci.Filter = "GrupaID = " + row.GrupaID;
            }
        }

       
    }
}
