/*
 * Loads the weighbridge log once, when the control is built, and shows it in a read-only grid
 * sorted by Date, newest first.
 */
using PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters;
using System;
using System.Data;
using System.Windows.Forms;

namespace PrinoMex.Moduli.Vaga
{
    /// <summary>The weighbridge event log (VAGA_LOG), newest first.</summary>
    public class VagaLOG : UserControl
    {
        private readonly VagaDataSet vagaDS = new VagaDataSet();
        private readonly VDGView dgvLog = new VDGView { Dock = DockStyle.Fill, Name = "dgvLog" };

        public VagaLOG()
        {
            Controls.Add(dgvLog);
            VagaStatics.DataGridViewInit(dgvLog);
            try
            {
                VAGA_LOGTableAdapter vagaLogTA = new VAGA_LOGTableAdapter();
                // The adapter's own connection string is replaced with the session one, so
                // VagaStatics.ConnString must be set before this control is created.
                vagaLogTA.Connection.ConnectionString = VagaStatics.ConnString;
                vagaLogTA.Fill(vagaDS.VAGA_LOG);
                dgvLog.DataSource = new DataView(vagaDS.VAGA_LOG, "", "Date DESC", DataViewRowState.CurrentRows);
            }
            catch (Exception ex)
            {
                // If loading fails, only the message is shown and the grid is left with no data
                // source.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
