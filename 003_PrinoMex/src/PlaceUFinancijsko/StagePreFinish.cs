using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PrinoMex.PlaceUFinancijsko
{
    /// <summary>
    /// Step 3/3: shows the debit and credit postings that "Završi" will write (args.dugKnjizenje and
    /// args.potrKnjizenje, as the processing step calculated them), with their totals.
    /// </summary>
    public class StagePreFinish : UserControl
    {
        /// <summary>
        /// Read once from the shared static when the control is built, so this stage must be
        /// constructed after the processing step has filled dugKnjizenje and potrKnjizenje; later
        /// changes to those lists are not re-totalled.
        /// </summary>
        private readonly PlaceFinArgs args = PlFinStatics.args;
        internal readonly DataGridView dgvDugovna = NewGrid();
        internal readonly DataGridView dgvPotrazna = NewGrid();
        internal readonly Label lblUkupnoDuguje = new Label { AutoSize = true, Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold) };
        internal readonly Label lblUkupnoPotrazuje = new Label { AutoSize = true, Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold) };
        internal readonly Label lblRazlika = new Label { AutoSize = true };

        public StagePreFinish()
        {
            BackColor = Color.FromArgb(251, 243, 228);
            Size = new Size(730, 514);

            var lblNaslov = new Label
            {
                Text = "Pregled knjiženja" + (args.DatumTemeljnice.HasValue ? " - datum temeljnice " + args.DatumTemeljnice.Value.ToString("dd.MM.yyyy") : ""),
                Location = new Point(16, 10),
                AutoSize = true,
                Font = new Font("Microsoft Sans Serif", 12F),
                ForeColor = Color.DimGray
            };
            var lblDug = new Label { Text = "Dugovna strana", Location = new Point(16, 40), AutoSize = true, ForeColor = Color.Gray };
            var lblPot = new Label { Text = "Potražna strana", Location = new Point(370, 40), AutoSize = true, ForeColor = Color.Gray };
            dgvDugovna.Location = new Point(16, 58);
            dgvDugovna.Size = new Size(344, 360);
            dgvDugovna.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            dgvPotrazna.Location = new Point(370, 58);
            dgvPotrazna.Size = new Size(344, 360);
            // Only the credit grid is right-anchored, so it takes up any extra width while the
            // debit grid keeps 344 px.
            dgvPotrazna.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblUkupnoDuguje.Location = new Point(16, 425);
            lblUkupnoPotrazuje.Location = new Point(370, 425);
            lblRazlika.Location = new Point(16, 450);
            foreach (Control c in new Control[] { lblUkupnoDuguje, lblUkupnoPotrazuje, lblRazlika })
                c.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;

            var label5 = new Label { Text = "Korak 3 / 3", AutoSize = true, Font = new Font("Microsoft Sans Serif", 12F), ForeColor = Color.Silver, Location = new Point(627, 490), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            var pnlKorak1 = new Panel { BackColor = Color.FromArgb(0, 192, 0), Location = new Point(21, 495), Size = new Size(330, 15), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            // The middle progress segment stretches between the left- and right-anchored segments
            // when the control is resized.
            var pnlKorak2 = new Panel { BackColor = Color.FromArgb(0, 192, 0), Location = new Point(357, 495), Size = new Size(74, 15), Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            var pnlKorak3 = new Panel { BackColor = Color.FromArgb(0, 192, 0), Location = new Point(437, 495), Size = new Size(184, 15), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };

            Controls.AddRange(new Control[] { lblNaslov, lblDug, lblPot, dgvDugovna, dgvPotrazna, lblUkupnoDuguje, lblUkupnoPotrazuje, lblRazlika, label5, pnlKorak1, pnlKorak2, pnlKorak3 });

            dgvDugovna.DataSource = args.dugKnjizenje;
            dgvPotrazna.DataSource = args.potrKnjizenje;
            // Sum of an empty list is 0, so two empty sides give a zero, green difference.
            decimal duguje = args.dugKnjizenje.Sum(x => x.Iznos);
            decimal potrazuje = args.potrKnjizenje.Sum(x => x.Iznos);
            lblUkupnoDuguje.Text = "Ukupno duguje: " + duguje.ToString("N2");
            lblUkupnoPotrazuje.Text = "Ukupno potražuje: " + potrazuje.ToString("N2");
            lblRazlika.Text = "Razlika: " + (duguje - potrazuje).ToString("N2");
            // Exact decimal comparison, so a difference of 0.004 prints as "Razlika: 0,00" (N2
            // rounds it) yet still shows red.
            lblRazlika.ForeColor = duguje == potrazuje ? Color.Green : Color.Red;
        }

        /// <summary>
        /// Each call builds a separate grid with its own columns, so the two sides share no column
        /// objects.
        /// </summary>
        private static DataGridView NewGrid()
        {
            var dgv = new DataGridView
            {
                AutoGenerateColumns = false,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                BackgroundColor = Color.White,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Konto", HeaderText = "Konto" });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "MjestoTroska", HeaderText = "Mjesto troška" });
            var iznos = new DataGridViewTextBoxColumn { DataPropertyName = "Iznos", HeaderText = "Iznos" };
            iznos.DefaultCellStyle.Format = "N2";
            iznos.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns.Add(iznos);
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "PPKPAR", HeaderText = "Partner" });
            return dgv;
        }
    }
}
