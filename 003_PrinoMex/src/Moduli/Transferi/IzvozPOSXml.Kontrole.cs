/*
 * Builds the export form's controls in code and runs the bulk export of POS data for a range of
 * days or a loaded list of days. The two DoWork handlers run on a worker thread. They turn either
 * the from date plus a day count, or the loaded listaDatumaBulk, into the list of days for
 * IzvozBulk. IzvozBulk touches controls only through Invoke and leaves the overall result in
 * uspjeh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace PrinoMex.Moduli.Transferi
{
    public partial class IzvozPOSXml
    {
        /// <summary>
        /// Handlers are attached last, so initial values such as radPoPeriodu starting checked fire
        /// none of them.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            pnlTop = new Panel { Dock = DockStyle.Top, Height = 45 };
            label3 = new Label { Text = "Korisnik:", Location = new Point(10, 15), AutoSize = true };
            lblKorisnik = new Label { Location = new Point(70, 15), AutoSize = true };
            btnAdmin = new Button { Text = "ADMIN", Location = new Point(560, 8), Size = new Size(90, 30) };
            btnBackToDashboard = new Button { Text = "NATRAG", Location = new Point(660, 8), Size = new Size(90, 30) };
            pnlTop.Controls.AddRange(new Control[] { label3, lblKorisnik, btnAdmin, btnBackToDashboard });

            label6 = new Label { Text = "Izvoz podataka blagajne (XML) i slanje", Location = new Point(10, 55), AutoSize = true, Font = new Font(Font, FontStyle.Bold) };
            label1 = new Label { Text = "Tvrtka:", Location = new Point(10, 88), AutoSize = true };
            cboTvrtke = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(140, 85), Width = 300 };
            lblZaDan = new Label { Text = "Za dan:", Location = new Point(10, 121), AutoSize = true };
            txtDatum = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(140, 118), Width = 120, Value = DateTime.Today };
            btnDohvatiPodataka = new Button { Text = "DOHVATI RAČUNE", Location = new Point(270, 116), Size = new Size(130, 26) };
            label2 = new Label { Text = "Broj računa:", Location = new Point(410, 121), AutoSize = true };
            lblBrojRacuna = new Label { Text = "0", Location = new Point(490, 121), AutoSize = true };
            label4 = new Label { Text = "Lokacija spremanja:", Location = new Point(10, 154), AutoSize = true };
            lblLokacijaSpremanja = new Label { Location = new Point(140, 154), AutoSize = true };
            button1 = new Button { Text = "ODABERI...", Location = new Point(140, 175), Size = new Size(100, 26) };
            button2 = new Button { Text = "OČISTI", Location = new Point(250, 175), Size = new Size(100, 26) };
            label5 = new Label { Text = "Datoteka za slanje:", Location = new Point(10, 214), AutoSize = true };
            lblDatotekaZaSlanje = new Label { Text = "-", Location = new Point(140, 214), AutoSize = true };
            label7 = new Label { Text = "Izvoz:", Location = new Point(10, 247), AutoSize = true };
            btnIzvozPodataka = new Button { Text = "IZVOZ I SLANJE", Location = new Point(140, 240), Size = new Size(150, 30) };
            btnPokreniUvoz = new Button { Text = "SAMO DATOTEKA", Location = new Point(300, 240), Size = new Size(150, 30) };
            btnOsvjeziPodatke = new Button { Text = "OSVJEŽI", Location = new Point(460, 240), Size = new Size(100, 30) };
            label8 = new Label { Text = "Ponovno slanje (FTP):", Location = new Point(10, 287), AutoSize = true };
            btnSlanjeElverix = new Button { Text = "POŠALJI", Location = new Point(140, 280), Size = new Size(150, 30) };

            groupBox1 = new GroupBox { Text = "Skupni izvoz", Location = new Point(10, 325), Size = new Size(740, 120), Visible = false };
            radPoPeriodu = new RadioButton { Text = "Po periodu", Location = new Point(10, 20), AutoSize = true, Checked = true };
            radUcitajListu = new RadioButton { Text = "Učitana lista datuma", Location = new Point(120, 20), AutoSize = true };
            label9 = new Label { Text = "Od:", Location = new Point(10, 53), AutoSize = true };
            txtDatumMikOd = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(40, 50), Width = 110, Value = DateTime.Today };
            label10 = new Label { Text = "Do:", Location = new Point(160, 53), AutoSize = true };
            txtDatumMikDo = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(190, 50), Width = 110, Value = DateTime.Today };
            btnListaDatuma = new Button { Text = "LISTA DATUMA...", Location = new Point(320, 47), Size = new Size(130, 26) };
            btnBulkMikrostrategija = new Button { Text = "POKRENI", Location = new Point(460, 47), Size = new Size(100, 26) };
            progressBarBulk = new ProgressBar { Location = new Point(10, 85), Size = new Size(550, 20), Visible = false };
            lblStatusMikrostrategija = new Label { Location = new Point(570, 88), AutoSize = true, Visible = false };
            groupBox1.Controls.AddRange(new Control[] { radPoPeriodu, radUcitajListu, label9, txtDatumMikOd, label10, txtDatumMikDo,
                btnListaDatuma, btnBulkMikrostrategija, progressBarBulk, lblStatusMikrostrategija });

            statusStrip = new StatusStrip();
            lblStatus = new ToolStripStatusLabel();
            statusStrip.Items.Add(lblStatus);

            Controls.AddRange(new Control[] { label6, label1, cboTvrtke, lblZaDan, txtDatum, btnDohvatiPodataka, label2, lblBrojRacuna,
                label4, lblLokacijaSpremanja, button1, button2, label5, lblDatotekaZaSlanje, label7, btnIzvozPodataka, btnPokreniUvoz,
                btnOsvjeziPodatke, label8, btnSlanjeElverix, groupBox1, pnlTop, statusStrip });
            Size = new Size(780, 500);

            btnAdmin.Click += btnAdmin_Click;
            btnBackToDashboard.Click += btnBackToDashboard_Click;
            cboTvrtke.SelectedIndexChanged += cboTvrtke_SelectedIndexChanged;
            btnDohvatiPodataka.Click += btnDohvatiPodataka_Click;
            button1.Click += button1_Click;
            button2.Click += button2_Click;
            btnIzvozPodataka.Click += btnIzvozPodataka_Click;
            btnPokreniUvoz.Click += btnPokreniUvoz_Click;
            btnOsvjeziPodatke.Click += btnOsvjeziPodatke_Click;
            btnSlanjeElverix.Click += btnSlanjeElverix_Click;
            radPoPeriodu.CheckedChanged += radPoPeriodu_CheckedChanged;
            btnListaDatuma.Click += btnListaDatuma_Click;
            btnBulkMikrostrategija.Click += btnBulkMikrostrategija_Click;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only this radio needs a handler: checking the other one in the group box unchecks this
        /// one and fires this same event.
        /// </summary>
        private void radPoPeriodu_CheckedChanged(object sender, EventArgs e)
        {
            poPeriodu = radPoPeriodu.Checked;
        }

        /// <summary>Loads the days of a bulk export from a text file, one date (d.M.yyyy or yyyy-MM-dd) a line.</summary>
        private void btnListaDatuma_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                if (ofd.ShowDialog() != DialogResult.OK)
                    return;
                listaDatumaBulk = new List<DateTime>();
                foreach (string line in File.ReadAllLines(ofd.FileName))
                {
                    DateTime datum;
                    // A trailing dot is trimmed before parsing, and d.M.yyyy takes one- or
                    // two-digit day and month; lines matching neither format, blank ones included,
                    // are dropped silently.
                    if (DateTime.TryParseExact(line.Trim().TrimEnd('.'), new[] { "d.M.yyyy", "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out datum))
                        listaDatumaBulk.Add(datum);
                }
                MessageBox.Show("Učitano datuma: " + listaDatumaBulk.Count, "Lista datuma", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>The argument is the number of days after the "from" date; every day up to the "to" date is exported.</summary>
        private void BwIzvozBulk_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs off the UI thread, so the picker is read through a synchronous Invoke,
            // which overwrites the Today default.
            DateTime datumOd = DateTime.Today;
            Invoke(new Action(() => datumOd = txtDatumMikOd.Value.Date));
            var datumi = new List<DateTime>();
            // The bound is inclusive: an argument of 2 exports the from day and the two days after
            // it, three days in all.
            for (int i = 0; i <= (int)e.Argument; i++)
                datumi.Add(datumOd.AddDays(i));
            IzvozBulk(datumi);
        }

        private void BwIzvozUcitanaLista_DoWork(object sender, DoWorkEventArgs e)
        {
            IzvozBulk(listaDatumaBulk);
        }

        /// <summary>
        /// Exports each day (a past day from the snapshot, as the single export does) and sends its zip and then
        /// its .ok to the MicroStrategy server; uspjeh only when every day went through.
        /// </summary>
        private void IzvozBulk(List<DateTime> datumi)
        {
            bool sviPoslani = true;
            for (int i = 0; i < datumi.Count; i++)
            {
                DateTime datum = datumi[i].Date;
                // Invoke is synchronous, so the captured i is still the current index; the
                // Math.Min clamp avoids the exception ProgressBar throws for a Value above
                // Maximum.
                Invoke(new Action(() =>
                {
                    lblStatusMikrostrategija.Text = datum.ToString("dd.MM.yyyy");
                    progressBarBulk.Value = Math.Min(i, progressBarBulk.Maximum);
                }));
                useSnapshot = datum < DateTime.Today;
                // The || chain short-circuits: a failed export skips both uploads, and a failed
                // first upload skips the second, but the loop still moves on to the next day.
                if (!IzvozDatotekeBulk(datum) || !FileUploadSFTP(xmlCompletePath, false) || !FileUploadSFTP(xmlCompletePathBlank, false))
                    sviPoslani = false;
            }
            uspjeh = sviPoslani;
        }
    }
}
