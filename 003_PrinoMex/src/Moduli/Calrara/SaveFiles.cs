/*
 * Writes each path in FileNames as one row of ARHIVA_DATOTEKA, holding the bare file name, the
 * description, the user, the current local time and the whole file as Base64, all over one
 * connection. The caller sets FileNames after construction. OnShown binds it to the list and, with
 * automatski, calls Spremi at once, the same method the button uses. Spremi sets DialogResult to
 * OK only after every insert has run; any exception shows a warning and keeps the dialog open.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace PrinoMex.Moduli.Calrara
{
    /// <summary>
    /// Keeps imported source files in the archive (ARHIVA_DATOTEKA of the Calrara database, content as Base64) under
    /// an application and module code. With automatski the files are archived as soon as the dialog shows, and it
    /// closes itself; otherwise the user confirms.
    /// </summary>
    public class SaveFiles : Form
    {
        private readonly string korisnik;
        private readonly bool automatski;
        private readonly string appCode;
        private readonly string moduleCode;
        private readonly string opis;
        private readonly ListBox lstDatoteke = new ListBox { Dock = DockStyle.Fill };
        private readonly Button btnSpremi = new Button { Text = "Spremi u arhivu", Dock = DockStyle.Bottom };

        public string[] FileNames { get; set; }

        public SaveFiles(string korisnik, bool automatski, string appCode, string moduleCode, string opis)
        {
            this.korisnik = korisnik;
            this.automatski = automatski;
            this.appCode = appCode;
            this.moduleCode = moduleCode;
            this.opis = opis;
            Text = "Arhiviranje datoteka - " + opis;
            Size = new System.Drawing.Size(500, 250);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(lstDatoteke);
            Controls.Add(btnSpremi);
            btnSpremi.Click += (s, e) => Spremi();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Binding happens here and not in the constructor because FileNames is a property the
            // caller assigns between construction and showing the dialog.
            lstDatoteke.DataSource = FileNames;
            // If the automatic run fails, the warning appears and the user can retry with the
            // button.
            if (automatski)
                Spremi();
        }

        private void Spremi()
        {
            try
            {
                using (var con = new SqlConnection(ImportCalraraData.ConnectionString()))
                {
                    con.Open();
                    // A null FileNames means no inserts, and the dialog still closes with OK.
                    foreach (string datoteka in FileNames ?? new string[0])
                    {
                        // Inserts run one by one with no transaction, so rows written before a
                        // failing file stay in the table.
                        using (var cmd = new SqlCommand("INSERT INTO ARHIVA_DATOTEKA (APP_CODE, MODULE_CODE, NAZIV, OPIS, KORISNIK, DATUM, SADRZAJ) " +
                            "VALUES (@APP_CODE, @MODULE_CODE, @NAZIV, @OPIS, @KORISNIK, @DATUM, @SADRZAJ)", con))
                        {
                            cmd.Parameters.AddWithValue("@APP_CODE", appCode);
                            cmd.Parameters.AddWithValue("@MODULE_CODE", moduleCode);
                            cmd.Parameters.AddWithValue("@NAZIV", Path.GetFileName(datoteka));
                            cmd.Parameters.AddWithValue("@OPIS", opis);
                            cmd.Parameters.AddWithValue("@KORISNIK", korisnik);
                            cmd.Parameters.AddWithValue("@DATUM", DateTime.Now);
                            // The file is read fully into memory, and Base64 takes four characters
                            // for every three bytes, rounded up: a 300-byte file becomes 400
                            // characters and a 301-byte file becomes 404.
                            cmd.Parameters.AddWithValue("@SADRZAJ", Convert.ToBase64String(File.ReadAllBytes(datoteka)));
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Arhiva!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
