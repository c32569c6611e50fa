/*
 * Shows shift records from TB_SMJENE in a read-only grid and lets the user clear a selected row's
 * export date and operator. LoadDataSmjene loads users, runs two shift queries into separate
 * datasets, and fills each row's year and opener/closer names from the users table. Only the
 * FillByPoslani rows in dsTransferTemp are bound to the grid and counted. Each button handler
 * changes the selected row, writes it back with smjeneTA.Update and reloads, so the grid always
 * shows the stored state again.
 */
using PrinoMex.Moduli.Transferi.TransferiDataSetTableAdapters;
using System.Data;
using System.Windows.Forms;
using System.Linq;

namespace PrinoMex.Moduli.Transferi.DnevniPrometi
{
    public partial class PreneseneSmjene : Form
    {
        /// <summary>
        /// Each table adapter is created with the form and gets its connection string in the
        /// constructor.
        /// </summary>
        private TB_FIRMETableAdapter firmeTA = new TB_FIRMETableAdapter();
        private TB_FIRME_OBJEKTITableAdapter firme_objektiTA = new TB_FIRME_OBJEKTITableAdapter();
        private TB_PARAMETRITableAdapter parametriTA = new TB_PARAMETRITableAdapter();
        private tb_temeTableAdapter temeTA = new tb_temeTableAdapter();
        private TB_ARTIKLI_JMJTableAdapter jedMjereTA = new TB_ARTIKLI_JMJTableAdapter();
        private TB_ARTIKLI_POREZITableAdapter poreziTA = new TB_ARTIKLI_POREZITableAdapter();
        private TB_ARTIKLI_GRUPETableAdapter grupeTA = new TB_ARTIKLI_GRUPETableAdapter();
        private TB_SMJENETableAdapter smjeneTA = new TB_SMJENETableAdapter();
        private TB_ARTIKLITableAdapter artikliTA = new TB_ARTIKLITableAdapter();
        private TB_ARTIKLI_ATRIBUTITableAdapter artAtribTA = new TB_ARTIKLI_ATRIBUTITableAdapter();
        private TB_ARTIKLI_OBJEKTITableAdapter artObjektiTA = new TB_ARTIKLI_OBJEKTITableAdapter();
        private TB_NAKNADETableAdapter naknadaTA = new TB_NAKNADETableAdapter();
        private POSTAVKE_2TableAdapter postavkeTA = new POSTAVKE_2TableAdapter();
        private TB_KORISNICITableAdapter korisniciTA = new TB_KORISNICITableAdapter();
        /// <summary>
        /// dsTransfer holds the users and the FillByNeposlane shifts; dsTransferTemp holds the
        /// FillByPoslani shifts that the grid shows.
        /// </summary>
        private TransferiDataSet dsTransfer = new TransferiDataSet();
        private TransferiDataSet dsTransferTemp = new TransferiDataSet();

        #region INIT
        /// <summary>
        /// Every adapter's connection string must be set before LoadDataSmjene runs, because
        /// loading runs at once in the constructor.
        /// </summary>
        public PreneseneSmjene(string connString)
        {
            InitializeComponent();
            PrinoMexHelpStatic.DataGridViewInit(dgvPoslaneSmjene, false, null);

            smjeneTA.Connection.ConnectionString = connString;

            firmeTA.Connection.ConnectionString = connString;
            firme_objektiTA.Connection.ConnectionString = connString;
            parametriTA.Connection.ConnectionString = connString;

            temeTA.Connection.ConnectionString = connString;


            smjeneTA.Connection.ConnectionString = connString;
            postavkeTA.Connection.ConnectionString = connString;

            jedMjereTA.Connection.ConnectionString = connString;
            poreziTA.Connection.ConnectionString = connString;
            grupeTA.Connection.ConnectionString = connString;
            artikliTA.Connection.ConnectionString = connString;
            artAtribTA.Connection.ConnectionString = connString;
            artObjektiTA.Connection.ConnectionString = connString;
            naknadaTA.Connection.ConnectionString = connString;
            artObjektiTA.Connection.ConnectionString = connString;

            korisniciTA.Connection.ConnectionString = connString;
            // Load errors are caught inside LoadDataSmjene and shown as a message box, so
            // construction still completes.
            LoadDataSmjene();
        }
        #endregion

        #region PRENEŠENE

        private void LoadDataSmjene()
        {
            try
            {
                // Users are loaded first because both loops below look up opener and closer names
                // in this table.
                korisniciTA.Fill(dsTransfer.TB_KORISNICI);

                // The grid is detached before its table is cleared and refilled, and is bound
                // again only after the derived columns are set.
                dgvPoslaneSmjene.DataSource = null;

                dsTransfer.TB_SMJENE.Clear();
                dsTransferTemp.TB_SMJENE.Clear();

                smjeneTA.FillByNeposlane(dsTransfer.TB_SMJENE);
                smjeneTA.FillByPoslani(dsTransferTemp.TB_SMJENE);

                foreach (var r in dsTransfer.TB_SMJENE)
                {
                    // Each derived field has its own try block, so one that throws (a typed row
                    // throws when a null column is read) stays blank and the rest are still
                    // filled.
                    try
                    {
                        r.GodinaExp = r.DT_POCETAK_SMJENE.Year.ToString();
                    }
                    catch
                    {
                    }

                    try
                    {
                        // This is a linear search of the users for each shift row. With no match,
                        // kor is null and KorisnikOtvorioExp keeps its previous value.
                        var kor = dsTransfer.TB_KORISNICI.Where(x => x._ID_KORISNICI == r.ID_KORISNICI_OTVORIO).FirstOrDefault();

                        if (kor != null)
                        {
                            r.KorisnikOtvorioExp = kor.CH_IME_KORISNIKA;
                        }
                    }
                    catch
                    {
                    }

                    try
                    {
                        var kor = dsTransfer.TB_KORISNICI.Where(x => x._ID_KORISNICI == r.ID_KORISNICI_ZATVORIO).FirstOrDefault();

                        if (kor != null)
                        {
                            r.KorisnikZatvorioExp = kor.CH_IME_KORISNIKA;
                        }
                    }
                    catch
                    {
                    }
                }

                foreach (var r in dsTransferTemp.TB_SMJENE)
                {
                    try
                    {
                        r.GodinaExp = r.DT_POCETAK_SMJENE.Year.ToString();
                    }
                    catch
                    {
                    }

                    try
                    {
                        // These rows come from dsTransferTemp, but the names are still looked up
                        // in dsTransfer.TB_KORISNICI, the only users table that is filled.
                        var kor = dsTransfer.TB_KORISNICI.Where(x => x._ID_KORISNICI == r.ID_KORISNICI_OTVORIO).FirstOrDefault();

                        if (kor != null)
                        {
                            r.KorisnikOtvorioExp = kor.CH_IME_KORISNIKA;
                        }
                    }
                    catch
                    {
                    }

                    try
                    {
                        var kor = dsTransfer.TB_KORISNICI.Where(x => x._ID_KORISNICI == r.ID_KORISNICI_ZATVORIO).FirstOrDefault();

                        if (kor != null)
                        {
                            r.KorisnikZatvorioExp = kor.CH_IME_KORISNIKA;
                        }
                    }
                    catch
                    {
                    }

                }

                // The count label shows the number of bound rows, for example 12 rows gives "12".
                dgvPoslaneSmjene.DataSource = dsTransferTemp.TB_SMJENE;
                lblBrojZapisaPoslane.Text = dsTransferTemp.TB_SMJENE.Count.ToString();

            }
            catch (System.Exception ex)
            {
                // If the failure comes after the grid was detached, the grid stays empty until the
                // next successful load.
                MessageBox.Show("Greška:" + ex.Message);
            }
        }

        private void btnPregledPrenesenihSmjena_Click(object sender, System.EventArgs e)
        {
            try
            {
                // SelectedRows[0] throws when no row is selected. The catch below shows the
                // message.
                var data = dgvPoslaneSmjene.SelectedRows[0].DataBoundItem as DataRowView;
                // If DataBoundItem is not a DataRowView, data is null and the next line throws,
                // which the catch reports.
                var row = data.Row as TransferiDataSet.TB_SMJENERow;

                if (row != null)
                {
                    // Any answer other than Yes leaves the row unchanged.
                    if (MessageBox.Show("Jeste li sigurni?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }

                    // Clearing both export fields sets the row to the not-exported state. Update
                    // writes only this row, and the reload runs both queries again.
                    row.SetEXPORT_DATENull();
                    row.SetEXPORT_OPERATORNull();
                    smjeneTA.Update(row);
                    LoadDataSmjene();
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Greška:" + ex.Message);
            }
        }

        /// <summary>
        /// A manual refresh runs the full reload, including the users table.
        /// </summary>
        private void btnOsvjezi_Click(object sender, System.EventArgs e)
        {
            LoadDataSmjene();
        }

        /// <summary>
        /// This does the reverse of the return button: it stamps the selected row as exported, then
        /// saves and reloads it the same way.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {

            try
            {
                var data = dgvPoslaneSmjene.SelectedRows[0].DataBoundItem as DataRowView;
                var row = data.Row as TransferiDataSet.TB_SMJENERow;

                if (row != null)
                {
                    if (MessageBox.Show("Jeste li sigurni da želite postaviti smjenu prenešenu?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }

                    // DateTime.Now stores local time, and the operator is set to the fixed text
                    // "SYSTEM TOOLS".
                    row.EXPORT_DATE = System.DateTime.Now;

                    row.EXPORT_OPERATOR = "SYSTEM TOOLS";
                    smjeneTA.Update(row);
                    LoadDataSmjene();
                }
            }
            catch (System.Exception ex)
            {
                // Like the other handlers, any failure is reported only as "Greška:" plus the
                // exception message.
                MessageBox.Show("Greška:" + ex.Message);
            }
        }
        #endregion
    }
}
