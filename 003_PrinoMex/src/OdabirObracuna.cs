/*
 * Shows a modal picker over one of two calculation-header tables. The constructor builds a
 * read-only grid with five fixed columns and wires the buttons and events. Load then fills the
 * typed table that the obracunPlaca flag selects. The Odaberi button, Enter and a double-click on
 * a data row all run Odaberi. Odaberi stores the current row and closes the dialog with OK, while
 * Odustani closes it with Cancel.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace PrinoMex
{
    /// <summary>
    /// Lists the calculation headers of the payroll database, payroll runs (PL_OBR_ZAGLAVLJE_OBRACUNA) or contract
    /// runs (PL_OBR_ZAGLAVLJE_UGOVORA) as args.ObracunPlaca says, newest first. OK leaves the chosen typed row in
    /// LocalCopy.
    /// </summary>
    public class OdabirObracuna : Form
    {
        /// <summary>
        /// Stays null unless Odaberi ran with a current row. It holds a DataRow from whichever
        /// table obracunPlaca selected, so the caller must check DialogResult and cast to the
        /// matching row type.
        /// </summary>
        public object LocalCopy { get; private set; }

        private readonly SqlConnection sqlConnection;
        private readonly bool obracunPlaca;
        /// <summary>
        /// A fresh dataset for each dialog, so the table is empty when Load fills it and needs no
        /// Clear.
        /// </summary>
        private readonly PrinoMexDataSet dataSet = new PrinoMexDataSet();
        internal readonly DataGridView dgvObracuni = new DataGridView();
        internal readonly Button btnOdaberi = new Button { Text = "Odaberi", Size = new Size(110, 28) };

        /// <summary>
        /// Both public constructors reduce their own args type to the connection and the flag.
        /// </summary>
        public OdabirObracuna(PlaceUFinancijsko.PlaceFinArgs args) : this(args.SQLConnection, args.ObracunPlaca)
        {
        }

        public OdabirObracuna(PlaceUZalnotecFinancijsko.PlaceFinArgs args) : this(args.SQLConnection, args.ObracunPlaca)
        {
        }

        private OdabirObracuna(SqlConnection sqlConnection, bool obracunPlaca)
        {
            this.sqlConnection = sqlConnection;
            this.obracunPlaca = obracunPlaca;

            Text = obracunPlaca ? "Odabir obračuna plaća" : "Odabir obračuna drugog dohotka";
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            ClientSize = new Size(560, 360);

            dgvObracuni.Location = new Point(10, 10);
            dgvObracuni.Size = new Size(540, 300);
            dgvObracuni.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // Without this, SELECT * would add a column for every field of the header table.
            dgvObracuni.AutoGenerateColumns = false;
            dgvObracuni.ReadOnly = true;
            dgvObracuni.AllowUserToAddRows = false;
            dgvObracuni.AllowUserToDeleteRows = false;
            dgvObracuni.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvObracuni.MultiSelect = false;
            dgvObracuni.RowHeadersVisible = false;
            dgvObracuni.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Each first argument must match a column name returned by SELECT *, because it is
            // used as the DataPropertyName binding.
            AddColumn("ID", "ID", null);
            AddColumn("GODINA", "Godina", null);
            AddColumn("MJESEC", "Mjesec", null);
            AddColumn("DATUM_ISPLATE", "Datum isplate", "dd.MM.yyyy");
            AddColumn("DATUM_OBRACUNA", "Datum obračuna", "dd.MM.yyyy");
            // A double-click on a column header gives RowIndex -1 and is ignored.
            dgvObracuni.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Odaberi(); };

            btnOdaberi.Location = new Point(320, 320);
            btnOdaberi.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            // This button has no DialogResult, so the dialog stays open when Odaberi finds no
            // current row.
            btnOdaberi.Click += (s, e) => Odaberi();
            var btnOdustani = new Button { Text = "Odustani", DialogResult = DialogResult.Cancel, Size = new Size(110, 28), Location = new Point(440, 320), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            Controls.AddRange(new Control[] { dgvObracuni, btnOdaberi, btnOdustani });
            AcceptButton = btnOdaberi;
            CancelButton = btnOdustani;
            Load += OdabirObracuna_Load;
        }

        private void AddColumn(string dataPropertyName, string headerText, string format)
        {
            var col = new DataGridViewTextBoxColumn { Name = dataPropertyName, DataPropertyName = dataPropertyName, HeaderText = headerText };
            if (format != null)
                col.DefaultCellStyle.Format = format;
            dgvObracuni.Columns.Add(col);
        }

        private void OdabirObracuna_Load(object sender, EventArgs e)
        {
            try
            {
                // The cast gives both typed tables one common type for the conditional.
                DataTable table = obracunPlaca ? (DataTable)dataSet.PL_OBR_ZAGLAVLJE_OBRACUNA : dataSet.PL_OBR_ZAGLAVLJE_UGOVORA;
                // The DataView below has no Sort, so the grid keeps this newest-first order until
                // the user sorts a column.
                string sql = obracunPlaca
                    ? "SELECT * FROM PL_OBR_ZAGLAVLJE_OBRACUNA ORDER BY DATUM_OBRACUNA DESC"
                    : "SELECT * FROM PL_OBR_ZAGLAVLJE_UGOVORA ORDER BY DATUM_OBRACUNA DESC";
                using (var da = new SqlDataAdapter(sql, sqlConnection))
                {
                    da.Fill(table);
                }
                dgvObracuni.DataSource = new DataView(table);
            }
            catch (Exception ex)
            {
                // After an error the grid stays unbound and empty, and Odaberi then returns
                // without closing.
                MessageBox.Show(ex.Message, "GREŠKA!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Odaberi()
        {
            if (dgvObracuni.CurrentRow == null)
                return;
            // The grid is bound to a DataView, so each bound item is a DataRowView, and .Row is
            // the underlying typed row. Setting DialogResult closes the modal dialog.
            LocalCopy = ((DataRowView)dgvObracuni.CurrentRow.DataBoundItem).Row;
            DialogResult = DialogResult.OK;
        }
    }
}
