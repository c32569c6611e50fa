/*
 * Manages contract templates stored in a Files table. The grid shows the rows through a
 * BindingSource over a typed dataset, and each button acts on the source's current row. Adding
 * reads a file from disk, stores its name, the typed title and its content as Base64, then saves
 * and reloads. Deleting saves immediately, and opening writes the content into the temp folder.
 * The constructor builds the tools-database connection from registry values, and database errors
 * are shown in a message box.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using PrinoMex.PrinoMexDBTableAdapters;

namespace PrinoMex.Moduli
{
    /// <summary>
    /// Contract templates kept in the tools database (Files, the document as Base64): list, add, open, delete. Opened
    /// with odabir = true it also picks one, which GetFileRow holds after DialogResult.OK.
    /// </summary>
    public class UgovoriFiles : Form
    {
        private PrinoMexDB prinoMexDB;
        private FilesTableAdapter filesTA;
        private BindingSource filesBS;
        private DataGridView dgvFiles;
        private Label label1;
        private TextBox txtNaziv;
        private Button btnDodaj;
        private Button btnOtvori;
        private Button btnObrisi;
        private Button btnOdaberi;

        /// <summary>
        /// Null until a row is picked; only btnOdaberi_Click sets it, so callers read it after
        /// ShowDialog returns OK.
        /// </summary>
        public PrinoMexDB.FilesRow GetFileRow { get; private set; }

        public UgovoriFiles(bool odabir)
        {
            InitializeComponent();
            // Only the button is hidden; the grid's DoubleClick is wired to the same handler, so a
            // double-click still picks a row and closes with OK.
            btnOdaberi.Visible = odabir;
            try
            {
                var serverName = HelpClasses.HelpMethods.GetKey("MainServerName", RegistryValueKind.String, "", "");
                var toolsBaza = HelpClasses.HelpMethods.GetKey("ToolsBazaNaziv", RegistryValueKind.String, "", "");
                filesTA.Connection = new SqlConnection(HelpClasses.HelpMethods.GenerateSQLConnectionString(serverName, toolsBaza, "evvaren", "<db-password>", 120, false));
                filesTA.Fill(prinoMexDB.Files);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The binding source's current row, or null when the table is empty.
        /// </summary>
        private PrinoMexDB.FilesRow OdabraniRed => (filesBS.Current as DataRowView)?.Row as PrinoMexDB.FilesRow;

        private void btnDodaj_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Word dokumenti (*.docx)|*.docx|Sve datoteke (*.*)|*.*";
            if (ofd.ShowDialog() == DialogResult.OK)
                DodajPredlozak(ofd.FileName);
        }

        private void DodajPredlozak(string path)
        {
            try
            {
                // The file is read before AddFilesRow runs, so a read failure reaches the catch
                // without adding a row.
                prinoMexDB.Files.AddFilesRow(Path.GetFileName(path), txtNaziv.Text, Convert.ToBase64String(File.ReadAllBytes(path)));
                filesTA.Update(prinoMexDB.Files);
                filesTA.Fill(prinoMexDB.Files);
                // Cleared only after both the save and the reload succeed, so the title survives a
                // failed attempt.
                txtNaziv.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnOtvori_Click(object sender, EventArgs e)
        {
            // With no current row nothing happens; otherwise the stored Base64 is handed to
            // Base64Tools with a temp-folder path built from the stored file name.
            var row = OdabraniRed;
            if (row != null)
                Base64Tools.CreateDocumentFromBase64(Path.Combine(TempLog.dirTempFilesFolder, row.FileName), row.Base64, true);
        }

        private void btnObrisi_Click(object sender, EventArgs e)
        {
            var row = OdabraniRed;
            // Short-circuits, so no question is asked when there is no current row.
            if (row == null || MessageBox.Show("Obrisati predložak " + row.FileName + "?", "Brisanje", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            try
            {
                // Delete only marks the row in the dataset; the following Update removes it from
                // the database.
                row.Delete();
                filesTA.Update(prinoMexDB.Files);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnOdaberi_Click(object sender, EventArgs e)
        {
            // Assigned even when null, so a pick with no current row clears an earlier pick and
            // leaves the form open.
            GetFileRow = OdabraniRed;
            if (GetFileRow != null)
                DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// AutoGenerateColumns is off, so the grid shows only the title and file-name columns and
        /// never the Base64 content.
        /// </summary>
        private void InitializeComponent()
        {
            this.prinoMexDB = new PrinoMex.PrinoMexDB();
            this.filesTA = new PrinoMex.PrinoMexDBTableAdapters.FilesTableAdapter();
            this.filesBS = new System.Windows.Forms.BindingSource();
            this.dgvFiles = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNaziv = new System.Windows.Forms.TextBox();
            this.btnDodaj = new System.Windows.Forms.Button();
            this.btnOtvori = new System.Windows.Forms.Button();
            this.btnObrisi = new System.Windows.Forms.Button();
            this.btnOdaberi = new System.Windows.Forms.Button();
            var colNaziv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            var colDatoteka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFiles)).BeginInit();
            this.SuspendLayout();
            this.filesBS.DataMember = "Files";
            this.filesBS.DataSource = this.prinoMexDB;
            colNaziv.DataPropertyName = "CustomName";
            colNaziv.HeaderText = "Naziv";
            colNaziv.Width = 250;
            colDatoteka.DataPropertyName = "FileName";
            colDatoteka.HeaderText = "Datoteka";
            colDatoteka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvFiles.AllowUserToAddRows = false;
            this.dgvFiles.AllowUserToDeleteRows = false;
            this.dgvFiles.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvFiles.AutoGenerateColumns = false;
            this.dgvFiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { colNaziv, colDatoteka });
            this.dgvFiles.DataSource = this.filesBS;
            this.dgvFiles.Location = new System.Drawing.Point(12, 12);
            this.dgvFiles.MultiSelect = false;
            this.dgvFiles.ReadOnly = true;
            this.dgvFiles.RowHeadersVisible = false;
            this.dgvFiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFiles.Size = new System.Drawing.Size(560, 300);
            this.dgvFiles.DoubleClick += new System.EventHandler(this.btnOdaberi_Click);
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 325);
            this.label1.Text = "Naziv predloška:";
            this.txtNaziv.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtNaziv.Location = new System.Drawing.Point(110, 322);
            this.txtNaziv.Size = new System.Drawing.Size(200, 20);
            this.btnDodaj.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnDodaj.Location = new System.Drawing.Point(316, 320);
            this.btnDodaj.Size = new System.Drawing.Size(120, 24);
            this.btnDodaj.Text = "Dodaj predložak...";
            this.btnDodaj.Click += new System.EventHandler(this.btnDodaj_Click);
            this.btnOtvori.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnOtvori.Location = new System.Drawing.Point(12, 355);
            this.btnOtvori.Size = new System.Drawing.Size(90, 24);
            this.btnOtvori.Text = "Otvori";
            this.btnOtvori.Click += new System.EventHandler(this.btnOtvori_Click);
            this.btnObrisi.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnObrisi.Location = new System.Drawing.Point(108, 355);
            this.btnObrisi.Size = new System.Drawing.Size(90, 24);
            this.btnObrisi.Text = "Obriši";
            this.btnObrisi.Click += new System.EventHandler(this.btnObrisi_Click);
            this.btnOdaberi.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOdaberi.Location = new System.Drawing.Point(482, 355);
            this.btnOdaberi.Size = new System.Drawing.Size(90, 24);
            this.btnOdaberi.Text = "Odaberi";
            this.btnOdaberi.Click += new System.EventHandler(this.btnOdaberi_Click);
            this.ClientSize = new System.Drawing.Size(584, 391);
            this.Controls.Add(this.dgvFiles);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNaziv);
            this.Controls.Add(this.btnDodaj);
            this.Controls.Add(this.btnOtvori);
            this.Controls.Add(this.btnObrisi);
            this.Controls.Add(this.btnOdaberi);
            this.Name = "UgovoriFiles";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Predlošci ugovora";
            ((System.ComponentModel.ISupportInitialize)(this.dgvFiles)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
