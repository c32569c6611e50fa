/*
 * Loads every AVEGRU row once, in the constructor, over a connection built from
 * ImportCalraraData.ConnectionString, and shows the rows in a read-only grid. The button, Enter
 * through AcceptButton and a double-click on a cell all call Odaberi. Odaberi reads the grid's
 * current row and closes the modal dialog with OK only when that row is bound to an AVEGRU row.
 */
using PrinoMex.PrinoMexDataSetTableAdapters;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PrinoMex.Moduli.Calrara
{
    /// <summary>Picks an article group (AVEGRU) of the Calrara database; GrupaRow holds it after DialogResult.OK.</summary>
    public class OdabirGrupe : Form
    {
        private readonly PrinoMexDataSet.AVEGRUDataTable grupe = new PrinoMexDataSet.AVEGRUDataTable();
        private readonly DataGridView dgvGrupe = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        private readonly Button btnOdaberi = new Button { Text = "Odaberi", Dock = DockStyle.Bottom };

        public PrinoMexDataSet.AVEGRURow GrupaRow { get; private set; }

        public OdabirGrupe()
        {
            Text = "Odabir grupe";
            Size = new System.Drawing.Size(450, 500);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(dgvGrupe);
            Controls.Add(btnOdaberi);
            AcceptButton = btnOdaberi;
            btnOdaberi.Click += (s, e) => Odaberi();
            dgvGrupe.CellDoubleClick += (s, e) => Odaberi();
            try
            {
                // If the fill throws, only the message is shown and the grid stays unbound, so
                // Odaberi finds no row and the dialog cannot return OK.
                new AVEGRUTableAdapter { Connection = new SqlConnection(ImportCalraraData.ConnectionString()) }.Fill(grupe);
                dgvGrupe.DataSource = grupe;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Odaberi()
        {
            // In an empty grid CurrentRow is null, so the null-conditional chain leaves GrupaRow
            // null and DialogResult untouched, and the dialog stays open.
            GrupaRow = (dgvGrupe.CurrentRow?.DataBoundItem as DataRowView)?.Row as PrinoMexDataSet.AVEGRURow;
            if (GrupaRow != null)
                DialogResult = DialogResult.OK;
        }
    }
}
