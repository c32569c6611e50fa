/*
 * Lists the transfers that the given company and source unit have sent to another POS unit, and
 * lets the user cancel one of them. The constructor stores the two filter keys and then fills the
 * grid. Cancelling deactivates the selected transfer through the API. The user can then choose to
 * unpack its payload into radniJson, which closes the form with OK.
 */
using Ionic.Zip;
using Newtonsoft.Json;
using PrinoMex.Moduli.Transferi.REST;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace PrinoMex.Moduli.Transferi
{
    public partial class PoslanaRobaOtkaz : Form
    {
        /// <summary>
        /// Set only by the constructor and compared exactly against each transfer in LoadData.
        /// </summary>
        string companyCode = "";
        string sourceWU = "";
        List<Transfer> listaDostupnih = new List<Transfer>();
        /// <summary>
        /// Stays empty unless the user restores a cancelled transfer. It then holds the
        /// decompressed transfer file as UTF-8 text.
        /// </summary>
        public string radniJson = "";
        public PoslanaRobaOtkaz(string companyCode, string sourceWU)
        {
            InitializeComponent();

            this.companyCode = companyCode;
            this.sourceWU = sourceWU;

            PrinoMexHelpStatic.DataGridViewInit(dgvDostupniTransferi, false, null); // stiliziran prikaz dgv-a

            // Runs after the filter keys are assigned, because the query reads them.
            LoadData();
        }

        private void LoadData()
        {
            // All transfers are fetched and filtered here, keeping only sent POS-to-POS ones,
            // newest first. Any failure is only written to the console and leaves the grid empty.
            try
            {
                // postavljanje null uvijek prije dodjele
                dgvDostupniTransferi.DataSource = null;

                // preuzimanje
                listaDostupnih = TransferAPIComunicator.GetAllTransfers()
                    .Where(x => x.CompanyCode == this.companyCode &&
                    x.SourceWU == this.sourceWU &&
                    x.DestinationApp == "POS" &&
                    x.Status == "POSLAN" &&
                    x.TransferFileType == "POSZaPOS")
                    .OrderByDescending(x => x.DateCreated).ToList();

                // postavljanje binding liste
                dgvDostupniTransferi.DataSource = listaDostupnih;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Greška:" + ex.Message);
            }
        }

        private void btnIzlaz_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modally shown form.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnOtkazi_Click(object sender, EventArgs e)
        {
            try
            {
                // With no selected row this throws, the catch below reports it, and nothing is
                // cancelled.
                Transfer t = dgvDostupniTransferi.SelectedRows[0].DataBoundItem as Transfer;
                if (t != null)
                {
                    if (MessageBox.Show("Jeste li sigurni da želite otkazati poslanu robu drugoj poslovnoj jedinici?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Cancelling means sending the same transfer back with Active set to 0,
                        // addressed by its CloudID.
                        t.Active = 0;
                        string message = "";
                        if (TransferAPIComunicator.UpdateTransfer(t, Convert.ToInt32(t.CloudID), ref message))
                        {
                            MessageBox.Show("Stavka je uspješno otkazana!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Restoring is offered only after a successful update.
                            if (MessageBox.Show("Želite li odabranu stavku vratiti u radni status?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // TransferFile is Base64 of compressed bytes. It is decoded,
                                // decompressed, and then read as UTF-8.
                                byte[] data1 = ZipComppresion2.Decompress(Convert.FromBase64String(t.TransferFile));
                                this.radniJson = Encoding.UTF8.GetString(data1);
                                this.DialogResult = DialogResult.OK;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Stavka nije uspješno otkazana!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Greška:" + ex.Message);
                // Errors are both logged and shown to the user.
                MessageBox.Show("Greška: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
