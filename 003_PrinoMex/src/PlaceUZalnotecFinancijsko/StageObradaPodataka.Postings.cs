/*
 * Turns the rows of dataSet.PlaceFinancijsko into debit and credit postings and manages the saved
 * settings that produce them. Each row carries a debit and a credit account, cost center and group
 * code. CalculateKnjizenja takes the rows of groups flagged KnjiziGrupu, merges postings that
 * share account, cost center and PPKPAR, and publishes both lists through PlFinStatics.args. The
 * virtual-posting button sums the rows per group code into a text report saved to disk. Settings
 * are stored as a PrinoMexPZag header with PrinoMexPStavke items and later applied back to marked
 * rows, after which postings and grid colours are rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace PrinoMex.PlaceUZalnotecFinancijsko
{
    public partial class StageObradaPodataka : UserControl
    {

        /// <summary>
        /// Builds a preview of the postings without the KnjiziGrupu filter. Every row of
        /// dataSet.PlaceFinancijsko is counted, grouped only by its debit and credit group codes,
        /// and the result is written to a text file the user picks. Any exception is shown in a
        /// message box.
        /// </summary>
        private void btnKnjiziVirtualno_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> grupedug = new List<string>();
                List<string> grupepot = new List<string>();

                List<Knjizenje> duguje = new List<Knjizenje>();
                List<Knjizenje> potrazuje = new List<Knjizenje>();

                // Distinct group codes are gathered in first-seen order, and that order sets the
                // BR numbers in the report. An empty code counts as a group like any other, so
                // rows without a code are summed together.
                foreach (PrinoMexDataSet.PlaceFinancijskoRow r in dataSet.PlaceFinancijsko)
                {
                    if (!grupedug.Contains(r.DugovnaGrupnaSifra))
                        grupedug.Add(r.DugovnaGrupnaSifra);
                    if (!grupepot.Contains(r.PotraznaGrupnaSifra))
                        grupepot.Add(r.PotraznaGrupnaSifra);
                }

                int redni = 0;
                // Makes one posting per debit group code. IZNOS is summed over all rows with that
                // code, while konto, cost center, GrupaID and name come from the last matching
                // row. Example: rows A=100, A=50 and B=20 give BR:1 with 150.00 and BR:2 with
                // 20.00.
                foreach (string gr in grupedug)
                {
                    string konto = "";
                    decimal iznos = 0;
                    // Numbering starts at 1, and redni is reset to 0 before the credit side, so
                    // each side is numbered on its own.
                    int redniknjiz = ++redni;
                    string msttroska = "";
                    int grupaID = -1;
                    string knjizkonto = "";
                    foreach (PrinoMexDataSet.PlaceFinancijskoRow r in dataSet.PlaceFinancijsko)
                    {

                        if (r.DugovnaGrupnaSifra == gr)
                        {
                            konto = r.KontoDugovna;
                            iznos += r.IZNOS;
                            msttroska = r.MjestoTroskaDugovna;
                            grupaID = r.GrupaID;
                            knjizkonto = r.IsNazivNull() ? "" : r.Naziv.Trim();
                        }

                    }


                    duguje.Add(new Knjizenje(grupaID, redniknjiz, konto, msttroska, iznos, knjizkonto, ""));
                }

                redni = 0;
                // The credit side follows the same steps as the debit loop, using
                // PotraznaGrupnaSifra, KontoPotrazna and MjestoTroskaPotrazna.
                foreach (string gr in grupepot)
                {
                    string konto = "";
                    decimal iznos = 0;
                    int redniknjiz = ++redni;
                    string msttroska = "";
                    int grupaID = -1;
                    string knjizkonto = "";
                    foreach (PrinoMexDataSet.PlaceFinancijskoRow r in dataSet.PlaceFinancijsko)
                    {

                        if (r.PotraznaGrupnaSifra == gr)
                        {
                            konto = r.KontoPotrazna;
                            iznos += r.IZNOS;
                            msttroska = r.MjestoTroskaPotrazna;
                            grupaID = r.GrupaID;
                            knjizkonto = r.IsNazivNull() ? "" : r.Naziv.Trim();
                        }

                    }

                    potrazuje.Add(new Knjizenje(grupaID, redniknjiz, konto, msttroska, iznos, knjizkonto, ""));
                }

                StringBuilder dugovna = new StringBuilder();
                dugovna.AppendLine("DUGOVNA STRANA");
                dugovna.AppendLine("---------------------------------------");
                foreach (Knjizenje r in duguje)
                {
                    // N2 prints two decimals with the group separator of the current culture, so
                    // the number format in the file follows the machine's regional settings.
                    dugovna.AppendLine("BR:" + r.Broj + " - KONTO: " + r.Konto + " - IZNOS: " + r.Iznos.ToString("N2") + " - MJESTO TROŠKA: " + r.MjestoTroska);
                }
                StringBuilder potrazna = new StringBuilder();
                // The two blank lines separate the credit section from the debit section, because
                // both builders are joined into one file.
                potrazna.AppendLine("");
                potrazna.AppendLine("");
                potrazna.AppendLine("POTRAŽNA STRANA");
                potrazna.AppendLine("---------------------------------------");
                foreach (Knjizenje r in potrazuje)
                {
                    potrazna.AppendLine("BR:" + r.Broj + " - KONTO: " + r.Konto + " - IZNOS: " + r.Iznos.ToString("N2") + " - MJESTO TROŠKA: " + r.MjestoTroska);
                }

                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    // The default name includes the current time down to the second, so exports
                    // made in different seconds get different names. The user can still change the
                    // name in the dialog.
                    sfd.FileName = "Result_" + DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss") + ".txt";
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        File.WriteAllText(sfd.FileName, dugovna.ToString() + potrazna.ToString());
                        if (MessageBox.Show("Uspjeh! Otvoriti datoteku?", "Uspjeh!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The saved path is passed to Process.Start so the file opens outside
                            // the application. If this throws, the catch below reports it, and the
                            // file is already written.
                            Process.Start(sfd.FileName);
                        }
                    }
                }
            }
            catch (Exception ks)
            {
                MessageBox.Show(ks.Message);
            }
        }

        /// <summary>
        /// Recomputes the posting lists handed on through PlFinStatics.args.dugKnjizenje and
        /// potrKnjizenje. Only rows whose GrupaID belongs to a group with KnjiziGrupu set take
        /// part. Each side ends with one entry per distinct account, cost center and PPKPAR. Here
        /// it is called after a group is toggled and after settings are loaded.
        /// </summary>
        public void CalculateKnjizenja()
        {
            try
            {

                // A row with a PPKPAR gets that code appended to its credit group code and has
                // IsSaldaKontiPotr set. The EndsWith check stops repeated calls from appending it
                // twice. Example: G1 with PPKPAR 123 becomes G1123, and a second call leaves G1123
                // unchanged.
                foreach (PrinoMexDataSet.PlaceFinancijskoRow r in dataSet.PlaceFinancijsko)
                {
                    if (r.PPKPAR != string.Empty && !r.PotraznaGrupnaSifra.EndsWith(r.PPKPAR))
                    {
                        r.PotraznaGrupnaSifra += r.PPKPAR;
                        r.IsSaldaKontiPotr = true;
                    }
                }

                List<string> grupedug = new List<string>();
                List<string> grupepot = new List<string>();

                List<Knjizenje> duguje = new List<Knjizenje>();
                List<Knjizenje> potrazuje = new List<Knjizenje>();

                // Group codes are collected only from rows of groups marked for posting, scanning
                // the groups in table order.
                foreach (PrinoMexDataSet.PlaceFinancijskoGrupeRow r in dataSet.PlaceFinancijskoGrupe)
                {
                    if (r.KnjiziGrupu)
                    {
                        foreach (PrinoMexDataSet.PlaceFinancijskoRow rp in dataSet.PlaceFinancijsko)
                        {
                            if (rp.GrupaID == r.GrupaID)
                            {
                                if (!grupedug.Contains(rp.DugovnaGrupnaSifra))
                                    grupedug.Add(rp.DugovnaGrupnaSifra);
                                if (!grupepot.Contains(rp.PotraznaGrupnaSifra))
                                    grupepot.Add(rp.PotraznaGrupnaSifra);
                            }
                        }
                    }
                }

                // Unlike the preview, each qualifying row becomes its own entry, because iznos is
                // reset for every row. redni runs across all debit entries rather than per group.
                // Entries for the same account are merged afterwards.
                int redni = 0;
                foreach (string gr in grupedug)
                {

                    foreach (PrinoMexDataSet.PlaceFinancijskoRow r in dataSet.PlaceFinancijsko)
                    {
                        string konto = "";
                        decimal iznos = 0;
                        string msttroska = "";
                        int grupaID = -1;
                        string PPKPAR = "";
                        string knjizkonto = "";
                        if (r.DugovnaGrupnaSifra == gr && dataSet.PlaceFinancijskoGrupe.Any(g => g.GrupaID == r.GrupaID && g.KnjiziGrupu))
                        {

                            // A row is considered only if it has an account on at least one side.
                            // Then only a non-blank debit account actually produces a debit entry.
                            if (r.KontoDugovna != string.Empty || r.KontoPotrazna != string.Empty)
                            {
                                konto = r.KontoDugovna;
                                iznos += r.IZNOS;
                                msttroska = r.MjestoTroskaDugovna;
                                grupaID = r.GrupaID;
                                PPKPAR = r.PPKPAR;
                                knjizkonto = r.IsNazivNull() ? "" : r.Naziv;

                                if (konto.Trim() != string.Empty)
                                    duguje.Add(new Knjizenje(grupaID, ++redni, konto, msttroska, iznos, PPKPAR, knjizkonto));
                            }
                        }

                    }
                }


                // Merges entries with the same Konto, MjestoTroska and PPKPAR by adding their
                // amounts into the first entry kept, which keeps its own Broj, GrupaID and name.
                // Example: two entries on one account and cost center, with 100 and 30, become one
                // entry of 130. If their PPKPAR values differ, they stay separate. Each entry is
                // checked with a linear search over the kept list, so the cost grows with the
                // square of the entry count.
                List<Knjizenje> dugBezDupli = new List<Knjizenje>();
                foreach (Knjizenje r in duguje)
                {
                    var novi = dugBezDupli.Where(x => x.Konto == r.Konto && x.MjestoTroska == r.MjestoTroska && x.PPKPAR == r.PPKPAR).FirstOrDefault();
                    if (novi != null)
                        novi.Iznos += r.Iznos;
                    else
                        dugBezDupli.Add(r);
                }

                redni = 0;
                // The credit pass follows the debit pass. Here a null PPKPAR is read as an empty
                // string.
                foreach (string gr in grupepot)
                {
                    foreach (PrinoMexDataSet.PlaceFinancijskoRow r in dataSet.PlaceFinancijsko)
                    {
                        string konto = "";
                        decimal iznos = 0;
                        string msttroska = "";
                        int grupaID = -1;
                        string PPKPAR = "";
                        string knjizkonto = "";
                        if (r.PotraznaGrupnaSifra == gr && dataSet.PlaceFinancijskoGrupe.Any(g => g.GrupaID == r.GrupaID && g.KnjiziGrupu))
                        {

                            if (r.KontoDugovna != string.Empty || r.KontoPotrazna != string.Empty)
                            {
                                konto = r.KontoPotrazna;
                                iznos += r.IZNOS;
                                msttroska = r.MjestoTroskaPotrazna;
                                grupaID = r.GrupaID;
                                PPKPAR = r.IsPPKPARNull() ? "" : r.PPKPAR;
                                knjizkonto = r.IsNazivNull() ? "" : r.Naziv;

                                if (konto.Trim() != string.Empty)
                                    potrazuje.Add(new Knjizenje(grupaID, ++redni, konto, msttroska, iznos, PPKPAR, knjizkonto));
                            }
                        }

                    }
                }

                // Uses the same merge as the debit side, keyed on Konto, MjestoTroska and PPKPAR.
                // Each entry's PPKPAR is also written to the console.
                List<Knjizenje> potrBezDupli = new List<Knjizenje>();
                foreach (Knjizenje r in potrazuje)
                {
                    var novi = potrBezDupli.Where(x => x.Konto == r.Konto && x.MjestoTroska == r.MjestoTroska && x.PPKPAR == r.PPKPAR).FirstOrDefault();
                    Console.WriteLine("PPKPAR: " + r.PPKPAR);
                    if (novi != null)
                    {
                        novi.Iznos += r.Iznos;
                        Console.WriteLine("PPKPAR2: " + novi.PPKPAR);
                    }
                    else
                        potrBezDupli.Add(r);
                }

                // The lists are published only if every step above succeeded. After an exception,
                // the previous lists in PlFinStatics.args stay in place.
                PlFinStatics.args.dugKnjizenje = dugBezDupli;
                PlFinStatics.args.potrKnjizenje = potrBezDupli;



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
        /// Gives every distinct debit and credit group code a random colour, stored in grupeDugovna
        /// and grupePotrazna, which dgvPodaci_RowPrePaint reads. Codes that already have a colour
        /// keep it, so calling this again only adds new codes. Any exception is swallowed.
        /// </summary>
        private void GroupDataByColors()
        {
            try
            {
                Random random = new Random();
                foreach (PrinoMexDataSet.PlaceFinancijskoRow pl in dataSet.PlaceFinancijsko)
                {


                    if (grupeDugovna.Where(x => x.Group == pl.DugovnaGrupnaSifra).Count() == 0)
                    {
                        // The three-argument FromArgb takes red, green and blue. Debit colours
                        // therefore have red 110, green 100–249 and blue 100–254, since Next
                        // excludes its upper bound. If the colour is already in use, one more
                        // colour is drawn with green 150–249, and that second draw is not checked
                        // again.
                        Color randomColor = Color.FromArgb(110, random.Next(100, 250), random.Next(100, 255));
                        if (grupeDugovna.Where(x => x.GroupColor == randomColor).Count() != 0)
                        {
                            randomColor = Color.FromArgb(110, random.Next(150, 250), random.Next(100, 255));
                        }
                        grupeDugovna.Add(new ColorizeDGV(pl.DugovnaGrupnaSifra, randomColor));
                    }
                    if (grupePotrazna.Where(x => x.Group == pl.PotraznaGrupnaSifra).Count() == 0)
                    {
                        // Credit colours have red 255, green 150–249 and blue 150–254. The single
                        // redraw widens blue to 0–254.
                        Color randomColor = Color.FromArgb(255, random.Next(150, 250), random.Next(150, 255));
                        if (grupePotrazna.Where(x => x.GroupColor == randomColor).Count() != 0)
                        {
                            randomColor = Color.FromArgb(255, random.Next(150, 250), random.Next(0, 255));
                        }
                        grupePotrazna.Add(new ColorizeDGV(pl.PotraznaGrupnaSifra, randomColor));
                    }


                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Colours the Konto cell with the row's debit group colour and the KontoPotrazna cell with
        /// its credit group colour. Groups are looked up by the VirtGrupaDUG and VirtGrupaPOT cell
        /// values. A cell whose code has no colour keeps the back colour it already had.
        /// </summary>
        private void dgvPodaci_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            try
            {
                // A null cell value makes ToString throw. The empty catch then leaves this row
                // unpainted, and the grid keeps painting the other rows.
                string dug = dgvPodaci.Rows[e.RowIndex].Cells["VirtGrupaDUG"].Value.ToString();
                string potr = dgvPodaci.Rows[e.RowIndex].Cells["VirtGrupaPOT"].Value.ToString();
                if (dug != string.Empty && grupeDugovna.Count > 0)
                {
                    ColorizeDGV grDug = grupeDugovna.Where(x => x.Group == dug).FirstOrDefault();
                    if (grDug != null)
                        dgvPodaci.Rows[e.RowIndex].Cells["Konto"].Style.BackColor = grDug.GroupColor;
                }
                if (potr != string.Empty && grupePotrazna.Count > 0)
                {
                    ColorizeDGV grPotr = grupePotrazna.Where(x => x.Group == potr).FirstOrDefault();
                    if (grPotr != null)
                        dgvPodaci.Rows[e.RowIndex].Cells["KontoPotrazna"].Style.BackColor = grPotr.GroupColor;
                }
            }
            catch (Exception)
            {

            }
        }


        /// <summary>
        /// Stores the check state on the current group, recalculates the postings, then enables or
        /// disables the processing panel to match. If the binding source has no current item, the
        /// cast chain throws before the panel is updated, and the exception is ignored.
        /// </summary>
        private void chkKnjizenje_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                var current = (BSGrupe.Current as DataRowView).Row as PrinoMexDataSet.PlaceFinancijskoGrupeRow;
                if (current != null)
                {
                    current.KnjiziGrupu = chkKnjizenje.Checked;
                    CalculateKnjizenja();
                }
                pnlObrada.Enabled = chkKnjizenje.Checked;

            }
            catch
            {
            }
        }

        /// <summary>
        /// Saves the current posting setup as a new named set. It writes a PrinoMexPZag header with
        /// the name and note entered in SavePostavke. It then adds one PrinoMexPStavke item per
        /// distinct debit setting and per distinct credit setting of rows in groups marked for
        /// posting. Declining either dialog saves nothing.
        /// </summary>
        private void btnSpremiPostavkeGrupe_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr = MessageBox.Show("Želite li spremiti postavke kontiranja? ", "Spremanje?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.No) return;

                SavePostavke f = new SavePostavke();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Both adapters are pointed at args.SQLConnection before each use.
                    TAPrinoMexZag.Connection = args.SQLConnection;
                    TAEvvarenTStavke.Connection = args.SQLConnection;
                    PrinoMexDataSet.PrinoMexPZagRow zag = args.dataSet.PrinoMexPZag.NewPrinoMexPZagRow();
                    zag.Datum = DateTime.Today.Date;
                    zag.Koristi = true;
                    zag.NazivZaglavlja = f.Naziv;
                    zag.Napomena = f.Napomena;
                    args.dataSet.PrinoMexPZag.AddPrinoMexPZagRow(zag);
                    // The header is written first, and the items below take their postZagID from
                    // zag.ID after this update. If a later step throws, this header is already
                    // stored.
                    TAPrinoMexZag.Update(zag);
                    List<PostavkeRow> postavkeDug = new List<PostavkeRow>();
                    List<PostavkeRow> postavkePot = new List<PostavkeRow>();
                    foreach (PrinoMexDataSet.PlaceFinancijskoGrupeRow gr in args.dataSet.PlaceFinancijskoGrupe)
                    {
                        if (gr.KnjiziGrupu)
                        {
                            foreach (PrinoMexDataSet.PlaceFinancijskoRow r in args.dataSet.PlaceFinancijsko)
                            {
                                // Only rows with a non-blank Sifra, debit account, own cost center
                                // and debit posting cost center are saved. The duplicate check
                                // compares group, Sifra, cost center, account and debit group
                                // code, so the same Sifra can be stored more than once when any of
                                // the others differ.
                                if (r.GrupaID == gr.GrupaID && r.Sifra.Trim() != string.Empty && r.KontoDugovna.Trim() != string.Empty && r.Sifra.Trim() != string.Empty && r.SIFRA_MJESTA_TROSKA.Trim() != string.Empty && r.MjestoTroskaDugovna.Trim() != string.Empty)
                                {
                                    if (postavkeDug.Where(x => x.SifraGrupe == gr.GrupaID
                                    && x.Sifra == r.Sifra
                                    && x.SifraMjtroska == r.SIFRA_MJESTA_TROSKA
                                    && x.Konto == r.KontoDugovna
                                    && r.DugovnaGrupnaSifra == x.VirtualnaGrupa
                                    ).Count() == 0)
                                        postavkeDug.Add(new PostavkeRow(r.IsNazivNull() ? "" : r.Naziv, gr.GrupaID, r.Sifra, r.SIFRA_MJESTA_TROSKA, r.KontoDugovna, true, r.MjestoTroskaDugovna, r.DugovnaGrupnaSifra, r.IsSaldaKontiDug, r.IsSaldaKontiPotr, r.PPKPAR));
                                }
                            }
                            foreach (PrinoMexDataSet.PlaceFinancijskoRow r in args.dataSet.PlaceFinancijsko)
                            {
                                // Credit settings follow the same rules, using the credit account,
                                // the credit posting cost center and the credit group code.
                                if (r.GrupaID == gr.GrupaID && r.Sifra.Trim() != string.Empty && r.KontoPotrazna.Trim() != string.Empty && r.Sifra.Trim() != string.Empty && r.SIFRA_MJESTA_TROSKA.Trim() != string.Empty && r.MjestoTroskaPotrazna.Trim() != string.Empty)
                                {
                                    if (postavkePot.Where(x => x.SifraGrupe == gr.GrupaID
                                   && x.Sifra == r.Sifra
                                   && x.SifraMjtroska == r.SIFRA_MJESTA_TROSKA
                                   && x.Konto == r.KontoPotrazna
                                   && r.PotraznaGrupnaSifra == x.VirtualnaGrupa
                                   ).Count() == 0)
                                        postavkePot.Add(new PostavkeRow(r.IsNazivNull() ? "" : r.Naziv, gr.GrupaID, r.Sifra, r.SIFRA_MJESTA_TROSKA, r.KontoPotrazna, true, r.MjestoTroskaPotrazna, r.PotraznaGrupnaSifra, r.IsSaldaKontiDug, r.IsSaldaKontiPotr, r.PPKPAR));
                                }
                            }
                        }
                    }

                    // Debit items get BoolDuguje true and carry only IsSaldaKontiDug. Credit items
                    // below get false and carry only IsSaldaKontiPot. Loading relies on BoolDuguje
                    // to tell the two sides apart.
                    foreach (PostavkeRow r in postavkeDug)
                    {
                        PrinoMexDataSet.PrinoMexPStavkeRow row = dataSet.PrinoMexPStavke.NewPrinoMexPStavkeRow();
                        row.postZagID = zag.ID;
                        row.Sifra = r.Sifra;
                        row.Naziv = r.Naziv;
                        row.Grupa = r.SifraGrupe;
                        row.Konto = r.Konto;
                        row.BoolDuguje = true;
                        row.SifraMjestaTroska = r.SifraMjtroska;
                        row.SifraMjestTroskaKnjizenja = r.MjestoTroskaKnjiz;
                        row.VirtualnaGrupa = r.VirtualnaGrupa;
                        row.PPKPAR = r.PPKPAR;
                        row.IsSaldaKontiDug = r.IsSaldaKontiDug;
                        args.dataSet.PrinoMexPStavke.AddPrinoMexPStavkeRow(row);
                    }
                    foreach (PostavkeRow r in postavkePot)
                    {
                        PrinoMexDataSet.PrinoMexPStavkeRow row = dataSet.PrinoMexPStavke.NewPrinoMexPStavkeRow();
                        row.postZagID = zag.ID;
                        row.Sifra = r.Sifra;
                        row.Naziv = r.Naziv;
                        row.Grupa = r.SifraGrupe;
                        row.Konto = r.Konto;
                        row.BoolDuguje = false;
                        row.SifraMjestaTroska = r.SifraMjtroska;
                        row.SifraMjestTroskaKnjizenja = r.MjestoTroskaKnjiz;
                        row.VirtualnaGrupa = r.VirtualnaGrupa;
                        row.PPKPAR = r.PPKPAR;
                        row.IsSaldaKontiPot = r.IsSaldaKontiPot;
                        args.dataSet.PrinoMexPStavke.AddPrinoMexPStavkeRow(row);
                    }
                    // This single Update sends every pending change in the PrinoMexPStavke table,
                    // not only the rows just added.
                    TAEvvarenTStavke.Update(args.dataSet.PrinoMexPStavke);
                    MessageBox.Show("Postavke uspješno spremljene!", "Postavke!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Default;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads a saved setup and applies it to the marked rows. Both settings tables are refilled
        /// from the database, and the user picks a header in PlaceFinPostavke. Cancelling returns
        /// before any row changes. Every row's accounts, group codes, cost centers, flags and
        /// PPKPAR are then cleared, so unmarked rows are left with no posting data.
        /// </summary>
        private void btnPovuciPostavkeGrupe_Click(object sender, EventArgs e)
        {
            try
            {
                TAPrinoMexZag.Connection = args.SQLConnection;
                TAEvvarenTStavke.Connection = args.SQLConnection;
                TAPrinoMexZag.Fill(args.dataSet.PrinoMexPZag);
                TAEvvarenTStavke.Fill(args.dataSet.PrinoMexPStavke);
                PrinoMexDataSet.PrinoMexPZagRow zag = null;
                PlaceFinPostavke f = new PlaceFinPostavke();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    zag = f.ZagRow;
                }
                else
                    return;
                this.Cursor = Cursors.WaitCursor;
                foreach (PrinoMexDataSet.PlaceFinancijskoRow r in args.dataSet.PlaceFinancijsko)
                {
                    r.KontoDugovna = "";
                    r.KontoPotrazna = "";
                    r.DugovnaGrupnaSifra = "";
                    r.PotraznaGrupnaSifra = "";
                    r.MjestoTroskaDugovna = "";
                    r.MjestoTroskaPotrazna = "";
                    r.IsSaldaKontiDug = false;
                    r.IsSaldaKontiPotr = false;
                    r.PPKPAR = "";
                }
                foreach (PrinoMexDataSet.PlaceFinancijskoGrupeRow gr in args.dataSet.PlaceFinancijskoGrupe)
                {
                    foreach (PrinoMexDataSet.PlaceFinancijskoRow r in args.dataSet.PlaceFinancijsko)
                    {
                        // Each marked row looks up the debit item of the chosen header by group,
                        // Sifra and its own cost center. A match fills the debit fields and turns
                        // posting on for the group. With no match, the debit posting cost center
                        // falls back to the row's own cost center. KnjiziGrupu is only ever set to
                        // true here, so a group that was already on stays on even if nothing
                        // matched.
                        if (r.Oznacen && r.GrupaID == gr.GrupaID)
                        {
                            PrinoMexDataSet.PrinoMexPStavkeRow row = args.dataSet.PrinoMexPStavke.Where(x => x.postZagID == zag.ID && x.Grupa == r.GrupaID
                            && x.Sifra == r.Sifra && x.BoolDuguje && x.SifraMjestaTroska == r.SIFRA_MJESTA_TROSKA).FirstOrDefault();
                            if (row != null)
                            {
                                gr.KnjiziGrupu = true;
                                r.KontoDugovna = row.Konto;
                                r.MjestoTroskaDugovna = row.SifraMjestTroskaKnjizenja;
                                r.DugovnaGrupnaSifra = row.VirtualnaGrupa;
                                r.IsSaldaKontiDug = row.IsIsSaldaKontiDugNull() ? false : row.IsSaldaKontiDug;
                                r.PPKPAR = row.IsPPKPARNull() ? "" : row.PPKPAR;
                            }
                            else
                            {
                                if (r.MjestoTroskaDugovna == "")
                                    r.MjestoTroskaDugovna = r.SIFRA_MJESTA_TROSKA;
                            }
                        }
                    }
                }
                foreach (PrinoMexDataSet.PlaceFinancijskoGrupeRow gr in args.dataSet.PlaceFinancijskoGrupe)
                {
                    foreach (PrinoMexDataSet.PlaceFinancijskoRow r in args.dataSet.PlaceFinancijsko)
                    {
                        // The credit pass works the same way on items with BoolDuguje false. It
                        // runs after the debit pass, so when both sides match, the credit item's
                        // PPKPAR replaces the one copied from the debit item.
                        if (r.Oznacen && r.GrupaID == gr.GrupaID)
                        {
                            PrinoMexDataSet.PrinoMexPStavkeRow row = args.dataSet.PrinoMexPStavke.Where(x => x.postZagID == zag.ID && x.Grupa == r.GrupaID
                            && x.Sifra == r.Sifra && x.BoolDuguje == false && x.SifraMjestaTroska == r.SIFRA_MJESTA_TROSKA).FirstOrDefault();
                            if (row != null)
                            {
                                gr.KnjiziGrupu = true;
                                r.KontoPotrazna = row.Konto;
                                r.MjestoTroskaPotrazna = row.SifraMjestTroskaKnjizenja;
                                r.PotraznaGrupnaSifra = row.VirtualnaGrupa;
                                r.IsSaldaKontiPotr = row.IsIsSaldaKontiPotNull() ? false : row.IsSaldaKontiPot;
                                r.PPKPAR = row.IsPPKPARNull() ? "" : row.PPKPAR;
                            }
                            else
                            {
                                if (r.MjestoTroskaPotrazna == "")
                                    r.MjestoTroskaPotrazna = r.SIFRA_MJESTA_TROSKA;
                            }
                        }
                    }
                }
                // Postings are recalculated before colouring, so the credit colour keys already
                // include the PPKPAR suffix that CalculateKnjizenja appends. Refresh then repaints
                // the grid through dgvPodaci_RowPrePaint.
                CalculateKnjizenja();
                GroupDataByColors();
                dgvPodaci.Refresh();
                SpremiKorak();
                this.Cursor = Cursors.Default;
                MessageBox.Show("Odabrane postavke su primijenjene!", "Postavke!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Applies the filter from Filtriraj. If that throws, the grid falls back to showing only
        /// the current group's rows.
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
        /// Restricts BSPodaci to the current group. For example, GrupaID 7 gives the filter GrupaID
        /// = 7. If the current item's row is not a group row, the filter is cleared and all rows
        /// show.
        /// </summary>
        void SetOsnovniFilter()
        {
            var current = (BSGrupe.Current as DataRowView).Row as PrinoMexDataSet.PlaceFinancijskoGrupeRow;
            if (current == null) { BSPodaci.Filter = ""; return; }
            BSPodaci.Filter = "GrupaID = " + current.GrupaID.ToString();
        }
    }
}
