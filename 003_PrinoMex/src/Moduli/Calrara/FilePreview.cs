/*
 * Lists the archived source files of the Calrara imports and saves a chosen one back to disk.
 * OnLoad fills the grid, newest first, optionally limited to one AppCode and ModuleCode. The save
 * button then loads that row's Base64 content by ID and writes the decoded bytes to a file.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace PrinoMex.Moduli.Calrara
{
    /// <summary>
    /// The archive of imported source files (see SaveFiles): lists them, with FilterData only those of AppCode and
    /// ModuleCode, and writes the chosen one back to disk.
    /// </summary>
    public class FilePreview : Form
    {
        /// <summary>
        /// Holds the list without the SADRZAJ content, which is fetched only for the file being
        /// saved.
        /// </summary>
        private readonly DataTable datoteke = new DataTable();
        private readonly DataGridView dgvDatoteke = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        private readonly Button btnSpremiNaDisk = new Button { Text = "Spremi odabranu datoteku na disk", Dock = DockStyle.Bottom };

        /// <summary>
        /// The caller sets these before Show; they are read once in OnLoad.
        /// </summary>
        public bool FilterData { get; set; }
        public string AppCode { get; set; }
        public string ModuleCode { get; set; }

        public FilePreview()
        {
            Text = "Arhiva datoteka";
            Size = new System.Drawing.Size(650, 450);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(dgvDatoteke);
            Controls.Add(btnSpremiNaDisk);
            btnSpremiNaDisk.Click += btnSpremiNaDisk_Click;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                // The WHERE clause is added only when FilterData is true; the parameters are added
                // either way and go unused without it.
                using (var da = new SqlDataAdapter("SELECT ID, NAZIV, OPIS, KORISNIK, DATUM FROM ARHIVA_DATOTEKA" +
                    (FilterData ? " WHERE APP_CODE = @APP_CODE AND MODULE_CODE = @MODULE_CODE" : "") + " ORDER BY DATUM DESC", ImportCalraraData.ConnectionString()))
                {
                    // A null code is sent as "", so a filter with no code set matches only rows
                    // whose code is empty.
                    da.SelectCommand.Parameters.AddWithValue("@APP_CODE", AppCode ?? "");
                    da.SelectCommand.Parameters.AddWithValue("@MODULE_CODE", ModuleCode ?? "");
                    // Errors while filling are shown in a message box, and the grid stays empty.
                    da.Fill(datoteke);
                }
                dgvDatoteke.DataSource = datoteke;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSpremiNaDisk_Click(object sender, EventArgs e)
        {
            // A null row, when nothing is selected or the grid is empty, does nothing.
            var red = (dgvDatoteke.CurrentRow?.DataBoundItem as DataRowView)?.Row;
            if (red == null)
                return;
            // The archived name is offered as the file name; Cancel ends without touching the
            // database.
            var sfd = new SaveFileDialog { FileName = red["NAZIV"].ToString() };
            if (sfd.ShowDialog(this) != DialogResult.OK)
                return;
            try
            {
                using (var cmd = new SqlCommand("SELECT SADRZAJ FROM ARHIVA_DATOTEKA WHERE ID = @ID", new SqlConnection(ImportCalraraData.ConnectionString())))
                {
                    cmd.Parameters.AddWithValue("@ID", red["ID"]);
                    cmd.Connection.Open();
                    // SADRZAJ holds Base64 text and is decoded back to the original bytes. A
                    // missing row gives null here, and the exception is shown by the catch.
                    File.WriteAllBytes(sfd.FileName, Convert.FromBase64String(cmd.ExecuteScalar().ToString()));
                    cmd.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
