/*
 * Lists the companies deserialized from the file at MultiserverHandle.MultiServerJSON and copies
 * the chosen one's POS server, database and snapshot database names into PrinoMexStatic. The file
 * is read in the constructor, so a missing file makes creating the form throw.
 */
using Newtonsoft.Json;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PrinoMex.Moduli.Transferi.Multiservers
{
    /// <summary>Chooses the company of MultiServer.json whose POS (and snapshot) database the transfers use for this run.</summary>
    public class MultiServerSelect : Form
    {
        private readonly ListBox lstTvrtke = new ListBox { Location = new Point(10, 10), Size = new Size(360, 200) };

        public MultiServerSelect()
        {
            Text = "Odabir tvrtke";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(380, 260);
            lstTvrtke.DisplayMember = "NazivTvrtke";
            lstTvrtke.DataSource = JsonConvert.DeserializeObject<MultiServer>(File.ReadAllText(MultiserverHandle.MultiServerJSON)).ListaTvrtki;
            var btnOdaberi = new Button { Text = "ODABERI", Location = new Point(190, 220), Size = new Size(90, 30) };
            var btnOdustani = new Button { Text = "Odustani", DialogResult = DialogResult.Cancel, Location = new Point(285, 220), Size = new Size(85, 30) };
            btnOdaberi.Click += (s, e) =>
            {
                // With nothing selected the click does nothing and the form stays open; the three
                // static properties are written before DialogResult OK closes a modal form.
                var tvrtka = lstTvrtke.SelectedItem as TransferServerInfo;
                if (tvrtka == null)
                    return;
                PrinoMexStatic.TransferiKasaNazivServera = tvrtka.KasaServer;
                PrinoMexStatic.TransferiKasaNazivBaze = tvrtka.KasaBaza;
                PrinoMexStatic.TransferiKasaNazivBazeSNAPSHOT = tvrtka.KasaSnapshotBaza;
                DialogResult = DialogResult.OK;
            };
            // Double-click and Enter (through AcceptButton) both run the ODABERI handler, so there
            // is one path that writes the settings.
            lstTvrtke.DoubleClick += (s, e) => btnOdaberi.PerformClick();
            Controls.AddRange(new Control[] { lstTvrtke, btnOdaberi, btnOdustani });
            AcceptButton = btnOdaberi;
            // Esc triggers Odustani, whose DialogResult Cancel closes the form without writing
            // anything.
            CancelButton = btnOdustani;
        }
    }
}
