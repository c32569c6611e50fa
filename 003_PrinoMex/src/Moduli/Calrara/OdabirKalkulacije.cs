/*
 * Loads the AVEZAG rows that FillByPPSSKL returns for storeId into a read-only grid and hands back
 * the confirmed one the same way as OdabirGrupe. The button, Enter or a cell double-click call
 * Odaberi, which sets KalkulacijaRow and closes with OK only for a bound row. The mer flag changes
 * nothing but the title.
 */
using PrinoMex.PrinoMexDataSetTableAdapters;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PrinoMex.Moduli.Calrara
{
    /// <summary>
    /// Picks a document header (AVEZAG) of one store of the Calrara database: the receipt (kalkulacija) a packing list
    /// goes into, or with mer = true the document for a MER file. KalkulacijaRow holds it after DialogResult.OK.
    /// </summary>
    public class OdabirKalkulacije : Form
    {
        private readonly PrinoMexDataSet.AVEZAGDataTable dokumenti = new PrinoMexDataSet.AVEZAGDataTable();
        /// <summary>
        /// With AutoGenerateColumns off, the grid shows just the six columns added in the
        /// constructor and not every AVEZAG column; to show another column, add its database name
        /// to that list.
        /// </summary>
        private readonly DataGridView dgvDokumenti = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        private readonly Button btnOdaberi = new Button { Text = "Odaberi", Dock = DockStyle.Bottom };

        public PrinoMexDataSet.AVEZAGRow KalkulacijaRow { get; private set; }

        public OdabirKalkulacije(string storeId, bool mer)
        {
            Text = (mer ? "Odabir dokumenta" : "Odabir kalkulacije") + " - skladište " + storeId;
            Size = new System.Drawing.Size(650, 500);
            StartPosition = FormStartPosition.CenterParent;
            // Each header is the raw column name, and DataPropertyName has to match a column of
            // the AVEZAG table exactly for the cell to show data.
            foreach (string stupac in new[] { "PPKBRD", "PPSVRK", "PPSSKL", "PSKPAR", "PDADOK", "PIZTOT" })
                dgvDokumenti.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = stupac, HeaderText = stupac });
            Controls.Add(dgvDokumenti);
            Controls.Add(btnOdaberi);
            AcceptButton = btnOdaberi;
            btnOdaberi.Click += (s, e) => Odaberi();
            dgvDokumenti.CellDoubleClick += (s, e) => Odaberi();
            try
            {
                // A failed fill shows only the message and leaves the grid unbound, so no document
                // can be picked.
                new AVEZAGTableAdapter { Connection = new SqlConnection(ImportCalraraData.ConnectionString()) }.FillByPPSSKL(dokumenti, storeId);
                dgvDokumenti.DataSource = dokumenti;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Odaberi()
        {
            // An empty grid gives a null CurrentRow, so KalkulacijaRow stays null and the dialog
            // stays open.
            KalkulacijaRow = (dgvDokumenti.CurrentRow?.DataBoundItem as DataRowView)?.Row as PrinoMexDataSet.AVEZAGRow;
            if (KalkulacijaRow != null)
                DialogResult = DialogResult.OK;
        }
    }
}
