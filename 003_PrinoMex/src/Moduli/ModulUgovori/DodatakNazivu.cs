/*
 * Reads the current DodatakNazivuDatoteke of the ViewsAndTables row with the given ID when the
 * form is constructed. The user edits it as free text or appends column names from the list, and
 * saving writes the trimmed text back to the same row. Each database call opens its own connection
 * from connString.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PrinoMex.Moduli.ModulUgovori
{
    /// <summary>
    /// Edits the file-name suffix of one ViewsAndTables row (DodatakNazivuDatoteke): parts separated by ';', where a
    /// part naming a column of the table is later replaced by that record's value. A double-click on a column adds it.
    /// Saving closes with DialogResult.OK.
    /// </summary>
    public class DodatakNazivu : Form
    {
        private readonly string connString;
        private readonly int id;
        private Label label1;
        private TextBox txtDodatak;
        private ListBox lstStupci;
        private Button btnSpremi;

        public DodatakNazivu(List<string> columnNames, string connString, int id)
        {
            // InitializeComponent has to run first because it creates lstStupci and txtDodatak,
            // which the following lines use.
            InitializeComponent();
            this.connString = connString;
            this.id = id;
            lstStupci.DataSource = columnNames;
            try
            {
                using (SqlConnection conn = new SqlConnection(connString))
                using (SqlCommand cmd = new SqlCommand("SELECT DodatakNazivuDatoteke FROM ViewsAndTables WHERE ID = @ID", conn))
                {
                    cmd.Parameters.AddWithValue("@ID", id);
                    conn.Open();
                    // ExecuteScalar gives null when no row has this ID and DBNull for a NULL
                    // column; 'as string' turns both into null, which then becomes empty text.
                    txtDodatak.Text = cmd.ExecuteScalar() as string ?? "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void lstStupci_DoubleClick(object sender, EventArgs e)
        {
            // Example: text 'A' plus column B gives 'A;B', while empty text gives just 'B'; typed
            // text that already ends in ';' gets a second separator.
            if (lstStupci.SelectedItem != null)
                txtDodatak.Text += (txtDodatak.Text == "" ? "" : ";") + lstStupci.SelectedItem;
        }

        private void btnSpremi_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(connString))
                using (SqlCommand cmd = new SqlCommand("UPDATE ViewsAndTables SET DodatakNazivuDatoteke = @Dodatak WHERE ID = @ID", conn))
                {
                    // Only spaces at the ends are trimmed; the affected-row count is not checked,
                    // so an ID that matches no row still closes the dialog with OK.
                    cmd.Parameters.AddWithValue("@Dodatak", txtDodatak.Text.Trim());
                    cmd.Parameters.AddWithValue("@ID", id);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtDodatak = new System.Windows.Forms.TextBox();
            this.lstStupci = new System.Windows.Forms.ListBox();
            this.btnSpremi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "Dodatak nazivu (dijelovi odvojeni s ';'):";
            this.txtDodatak.Location = new System.Drawing.Point(12, 35);
            this.txtDodatak.Size = new System.Drawing.Size(360, 20);
            this.lstStupci.Location = new System.Drawing.Point(12, 65);
            this.lstStupci.Size = new System.Drawing.Size(360, 200);
            this.lstStupci.DoubleClick += new System.EventHandler(this.lstStupci_DoubleClick);
            this.btnSpremi.Location = new System.Drawing.Point(282, 275);
            this.btnSpremi.Size = new System.Drawing.Size(90, 24);
            this.btnSpremi.Text = "Spremi";
            this.btnSpremi.Click += new System.EventHandler(this.btnSpremi_Click);
            this.ClientSize = new System.Drawing.Size(384, 311);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtDodatak);
            this.Controls.Add(this.lstStupci);
            this.Controls.Add(this.btnSpremi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DodatakNazivu";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodatak nazivu dokumenta";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
