/*
 * Shows a picker over a posting-preset header table that the caller has already filled; it loads
 * no data itself. The public constructor takes the shared wizard table, and the protected one
 * accepts any table of that type. A filtered, sorted DataView drives the grid, and button, Enter
 * or double-click all end in Odaberi.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PrinoMex.PlaceUFinancijsko
{
    /// <summary>
    /// Lists the saved posting presets in use (PrinoMexPZag, already filled by the caller), newest first. OK
    /// leaves the chosen header in ZagRow.
    /// </summary>
    public class PlaceFinPostavke : Form
    {
        /// <summary>
        /// Null until Odaberi runs with a current row; read it only after DialogResult.OK.
        /// </summary>
        public PrinoMexDataSet.PrinoMexPZagRow ZagRow { get; private set; }

        internal readonly DataGridView dgvPostavke = new DataGridView();

        /// <summary>
        /// Reads PlFinStatics.args.dataSet at construction, so the table must be filled before the
        /// dialog is created.
        /// </summary>
        public PlaceFinPostavke() : this(PlFinStatics.args.dataSet.PrinoMexPZag)
        {
        }

        protected PlaceFinPostavke(PrinoMexDataSet.PrinoMexPZagDataTable zaglavlja)
        {
            Text = "Odabir postavki kontiranja";
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            ClientSize = new Size(560, 330);

            dgvPostavke.Location = new Point(10, 10);
            dgvPostavke.Size = new Size(540, 270);
            dgvPostavke.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvPostavke.AutoGenerateColumns = false;
            dgvPostavke.ReadOnly = true;
            dgvPostavke.AllowUserToAddRows = false;
            dgvPostavke.AllowUserToDeleteRows = false;
            dgvPostavke.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvPostavke.MultiSelect = false;
            dgvPostavke.RowHeadersVisible = false;
            dgvPostavke.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvPostavke.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NazivZaglavlja", HeaderText = "Naziv" });
            dgvPostavke.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Napomena", HeaderText = "Napomena" });
            var colDatum = new DataGridViewTextBoxColumn { DataPropertyName = "Datum", HeaderText = "Datum" };
            colDatum.DefaultCellStyle.Format = "dd.MM.yyyy";
            dgvPostavke.Columns.Add(colDatum);
            // The view is live over the table: rows hidden by the Koristi filter never appear,
            // CurrentRows leaves out deleted rows, and matching rows added later do show up.
            dgvPostavke.DataSource = new DataView(zaglavlja, "Koristi = true", "Datum DESC", DataViewRowState.CurrentRows);
            // Header double-clicks have RowIndex -1 and do not select.
            dgvPostavke.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Odaberi(); };

            // No DialogResult here, so the form stays open when there is no current row.
            var btnOdaberi = new Button { Text = "Odaberi", Size = new Size(110, 28), Location = new Point(320, 292), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnOdaberi.Click += (s, e) => Odaberi();
            var btnOdustani = new Button { Text = "Odustani", DialogResult = DialogResult.Cancel, Size = new Size(110, 28), Location = new Point(440, 292), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            Controls.AddRange(new Control[] { dgvPostavke, btnOdaberi, btnOdustani });
            AcceptButton = btnOdaberi;
            CancelButton = btnOdustani;
        }

        private void Odaberi()
        {
            if (dgvPostavke.CurrentRow == null)
                return;
            // This cast holds because the view wraps a PrinoMexPZagDataTable.
            ZagRow = (PrinoMexDataSet.PrinoMexPZagRow)((DataRowView)dgvPostavke.CurrentRow.DataBoundItem).Row;
            DialogResult = DialogResult.OK;
        }
    }
}
