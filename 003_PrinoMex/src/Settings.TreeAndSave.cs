/*
 * Handles tree navigation and saving for the Settings form. Each tree node name maps to one panel,
 * and selecting a node shows only that panel. Prihvati first checks the OIB, then writes every box
 * to the registry (under the root key or \Calrara), reloads PrinoMexStatic and closes with OK.
 * Odustani and Escape close with Cancel and write nothing. The remaining handlers fill a path box
 * from a folder or file dialog, or clear it; nothing reaches the registry until Prihvati is
 * clicked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using PrinoMex.HelpClasses;

namespace PrinoMex
{
    public partial class Settings : Form
    {
        /// <summary>
        /// Expands the tree, selects the general node and then calls the handler directly. The
        /// direct call sets the panels even when assigning SelectedNode raises no AfterSelect, for
        /// instance when that node is already selected. Running the handler twice only sets Visible
        /// again.
        /// </summary>
        private void BuildTreeView()
        {
            this.treeView.ExpandAll();
            // Nodes[key] searches top-level nodes by Name and returns null when none matches; the
            // handler then hides every panel.
            this.treeView.SelectedNode = this.treeView.Nodes[Opcenito];
            treeView_AfterSelect(this.treeView, new TreeViewEventArgs(this.treeView.SelectedNode));
        }

        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Maps node Name to panel and is rebuilt on every selection. Selecting a node whose
            // Name is not a key hides all panels and leaves the right side empty.
            Dictionary<string, Panel> paneli = new Dictionary<string, Panel>
            {
                { Opcenito, pnlOpcenito },
                { EvvarenKibis, pnlKibisEvvaren },
                { SepaXML, pnlSepaXML },
                { PlaceUFin, pnlPlaceUfinancijsko },
                { Calrara, pnlCalraraUvoz },
                { CalraraOVSIzvoz, pnlCalraraOVSIzvoz },
                { GeneriranjeUgovora, pnlGenUgovora },
                { Vaga, pnlVagaPostavke },
                { EvvarenTerminal, pnlEvvarenTerminalPanel },
                { Elverix, pnlElverix },
                { ZalnotecIspisiPOS, pnlZalnotecIspisi },
                { Transferi, pnlTransferi },
                { EvvarenURA, pnlEvvarenURA },
                { AtlanticExport, panelAtlantic }
            };
            foreach (KeyValuePair<string, Panel> panel in paneli)
            {
                // Visible is set for every entry. For example, moving from the Vaga node to the
                // Elverix node hides pnlVagaPostavke and shows pnlElverix.
                panel.Value.Visible = e.Node != null && e.Node.Name == panel.Key;
            }
        }

        private void btnPrihvati_Click(object sender, EventArgs e)
        {
            // The OIB is checked before anything is written. On failure, selecting the general
            // node shows the panel that holds txtOib, the error icon is set, and the form stays
            // open with the registry unchanged.
            if (!HelpMethods.CheckOIB(this.txtOib.Text))
            {
                this.treeView.SelectedNode = this.treeView.Nodes[Opcenito];
                this.errorProvider.SetError(this.txtOib, "Neispravan OIB");
                return;
            }
            this.errorProvider.SetError(this.txtOib, "");

            #region Općenito
            // The identifier is stored as the output of CodeToBase64String, not as the typed text.
            Spremi("Identifier", HelpMethods.CodeToBase64String(this.txtOib.Text), "");
            Spremi("Name", this.txtNazivFirme.Text, "");
            // MainServerName and ToolsBazaNaziv are shown on two panels; the box that was changed wins.
            string mainServer = HelpMethods.GetKey("MainServerName", RegistryValueKind.String, "", "");
            // The old value is read before it is overwritten. For example, with the registry at
            // "SRV1", txtToolsServer at "SRV1" and txtGenUgovoraServer at "SRV2", "SRV2" is saved.
            // If txtToolsServer was changed to "SRV3", "SRV3" is saved whatever the other box
            // holds.
            Spremi("MainServerName", this.txtToolsServer.Text != mainServer ? this.txtToolsServer.Text : this.txtGenUgovoraServer.Text, "");
            string toolsBaza = HelpMethods.GetKey("ToolsBazaNaziv", RegistryValueKind.String, "", "");
            // Same rule as the server: a changed txtToolsBaza wins; otherwise the value of
            // txtUgovoriToolsBaza is saved.
            Spremi("ToolsBazaNaziv", this.txtToolsBaza.Text != toolsBaza ? this.txtToolsBaza.Text : this.txtUgovoriToolsBaza.Text, "");
            // With no module selected, SelectedValue is null and Convert.ToString returns "", so
            // an empty value is stored.
            Spremi("ModulPokretanja", Convert.ToString(this.txtModulPokretanja.SelectedValue), "");
            Spremi("MaximizeOnStart", this.chkPrekoCijelogEkrana.Checked ? "1" : "0", "");
            #endregion

            Spremi("Server", this.txtServer.Text, "");
            Spremi("BazaNaziv", this.txtEvvarenBaza.Text, "");
            Spremi("XMLKibisToEvvarenLoc", this.txtXmlKibisEvvarenLocation.Text, "");

            // Written under \Calrara, the same subkey PrinoMexStatic.Load reads the Sepa values
            // from.
            Spremi("SepaServer", this.txtSepaNazivServer.Text, "\\Calrara");
            Spremi("SepaBaza", this.txtSepaNazivBaze.Text, "\\Calrara");
            Spremi("XMLSepaExportLocFolder", this.txtSepaXMLLocation.Text, "");

            Spremi("PlaceUFinServer", this.txtPlaceUfinServer.Text, "");
            Spremi("PlaceUFinBaza", this.txtPlaceuFinBaza.Text, "");

            #region Calrara
            Spremi("CalraraServer", this.txtCalraraServer.Text, "\\Calrara");
            Spremi("CalraraNazivBAZE", this.txtCalraraBaza.Text, "\\Calrara");
            // Convert.ToInt32 rounds the decimal Value to a whole number (halves to even), so the
            // stored text has no decimal part.
            Spremi("CalraraMAXSetGrupe", Convert.ToInt32(this.numGrupe.Value).ToString(), "\\Calrara");
            Spremi("CalraraMAXSetArtikli", Convert.ToInt32(this.numArtikli.Value).ToString(), "\\Calrara");
            Spremi("CalraraMAXSetAtributi", Convert.ToInt32(this.numAtrubuti.Value).ToString(), "\\Calrara");
            Spremi("CalraraMAXSetPackingList", Convert.ToInt32(this.numPackList.Value).ToString(), "\\Calrara");
            Spremi("CalraraOVSImportLocation", this.txtOVSCalraraUvozLOKacija.Text, "\\Calrara");

            Spremi("CalraraOVSIzvozServer", this.txtOVSIzvozEvvarenPOSServer.Text, "\\Calrara");
            Spremi("CalraraOVSIzvozEvvarenPOSBaza", this.txtOVSIzvozEvvarenPOSBaza.Text, "\\Calrara");
            Spremi("CalraraOVSPredefIDDatoteke", this.txtOVSIzvozPrefiksDatoteke.Text, "\\Calrara");
            Spremi("CalraraOVSIzvozSTORE_ID", this.txtOVSIzvozStoreID.Text, "\\Calrara");
            Spremi("CalraraOVSIzvozLokacijaDatoteke", this.txtCalraraOVSIzvozLokacija.Text, "\\Calrara");
            Spremi("OVSExportBAT", this.txtOVSDromosBAT.Text, "\\Calrara");
            // Unlike the other check boxes, unchecked stores "" here, not "0".
            Spremi("OVSExportPokreniBATAutomatski", this.chkDromosAutom.Checked ? "1" : "", "\\Calrara");
            #endregion

            Spremi("UgovoriBaza", this.txtGenUgovoraBaza.Text, "");
            Spremi("UgovoriLokacijaIzvoza", this.txtGenUgovoraLokIzvoza.Text, "");

            Spremi("VagaRobnoServer", this.txtVagaServer.Text, "");
            Spremi("VagaRobnoBaza", this.txtVagaEvvarenBaza.Text, "");
            Spremi("VagaPOSNazivBaze", this.txtVagaEvvarenPosBAZANaziv.Text, "");

            Spremi("TerminalServer", this.txtTerminalNazivServera.Text, "");
            Spremi("TerminalBaza", this.txtTerminalNazivBaze.Text, "");

            #region Elverix
            Spremi("ElverixServer", this.txtElverixFTPMicrostrategyServer.Text, "");
            Spremi("V95FTPP12USr001", this.txtElverixUsernameFTPMicro.Text, "");
            Spremi("V95FTPP12Psw001", this.txtElverixFTPPassMicrostrategy.Text, "");
            // The port is stored exactly as typed; PrinoMexStatic.Load parses it, so non-numeric
            // text reads back as 0.
            Spremi("ElverixFTPPort", this.txtElverixFTPPORTMicrostrategy.Text, "");
            Spremi("ElverixFTPPath", this.txtElverixFTPMicPATH.Text, "");
            Spremi("InfosElverixFTP", this.txtInfosFTP.Text, "");
            Spremi("InfosElverixFTPUsername", this.txtInfosFtpUsername.Text, "");
            Spremi("InfosElverixFTPPass", this.txtInfosFtpPass.Text, "");
            Spremi("InfosElverixFTPPORT", this.txtInfosFtpPort.Text, "");
            Spremi("ElverixMicroStrategyPath", this.txtMikrostrategijaPath.Text, "");
            #endregion

            Spremi("ZalnotecIspisiPOSServer", this.txtnazivServerZalnotecIspisiPOS.Text, "");
            Spremi("ZalnotecIspisiPOSBaza", this.txtNazivBazeZalnotecIspisiPOS.Text, "");

            #region Transferi
            Spremi("TransfRobaServer", this.txtTransferRobaServer.Text, "");
            Spremi("TransfRobaNazBaze", this.txtTransferRobaBaza.Text, "");
            Spremi("TransferiMultiMode", this.txtTransferiMultiServer.Checked ? "1" : "0", "");
            Spremi("TransfKasaServer", this.txtTransferKasaServer.Text, "");
            Spremi("TransfKasaNazBaze", this.txtTransferKasaBaza.Text, "");
            Spremi("TransfKasaNazBazeSnapshot", this.txtTransferKasaBazaSnapshot.Text, "");
            Spremi("TransferSkupiR1IObicne", this.txtNemojRazdvajatiR1Racune.Checked ? "1" : "0", "");
            Spremi("TransfMultiDB", this.txtMultiDB.Checked ? "1" : "0", "");
            Spremi("TransfPoslOIB", this.txtOIBPoslovnogSubjekta.Text, "");
            #endregion

            Spremi("EvvarenURAServer", this.txtEvvarenURAServer.Text, "");
            Spremi("EvvarenURABaza", this.txtEvvarenURABaza.Text, "");
            Spremi("EvvarenURALokacijaIzvoza", this.txtEvvarenURALokacijaIzvoza.Text, "");

            #region Atlantic
            Spremi("AtlanticCompanyCode", this.txtAtlanticCompanyCode.Text, "");
            Spremi("AtlanticBruttoBilancaLokacija", this.txtAtlanticLokacijaBruttoBilanca.Text, "");
            Spremi("AtlanticDnevniPrometiLokacija", this.txtAtlanticLokacijaDnevniPrometi.Text, "");
            Spremi("AtlanticSourceSytemID", this.txtAtlanticSourceSystemId.Text, "");
            // A non-empty value is stored encrypted through HelpMethods.EncryptString; an empty
            // box stores "" unencrypted, so an empty value stays empty.
            Spremi("AtlanticUsername", this.txtAtlanticUsernameDnevniPrometi.Text == "" ? ""
                : HelpMethods.EncryptString("ENCRYPTION_KEY_PLACEHOLDER", this.txtAtlanticUsernameDnevniPrometi.Text), "");
            Spremi("AtlanticPassword", this.txtAtlanticDnevniPrometiLozinka.Text == "" ? ""
                : HelpMethods.EncryptString("ENCRYPTION_KEY_PLACEHOLDER", this.txtAtlanticDnevniPrometiLozinka.Text), "");
            #endregion

            // Runs after every write so the shared fields reflect the saved values before the
            // caller sees DialogResult.OK.
            PrinoMexStatic.Load();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Every setting, including numbers and flags, is written as a registry string value.
        /// </summary>
        private static void Spremi(string name, string value, string subKey)
        {
            HelpMethods.SetKey(name, value, RegistryValueKind.String, subKey);
        }

        /// <summary>
        /// Nothing is written, so both the registry and PrinoMexStatic keep their earlier values.
        /// </summary>
        private void btnOdustani_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Escape goes through PerformClick, so it takes exactly the Cancel path of the button.
        /// </summary>
        private void Settings_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.btnOdustani.PerformClick();
            }
        }

        /// <summary>
        /// SuppressKeyPress keeps Enter from reaching the box. SelectNextControl then moves focus
        /// forward to the next tab stop, searching nested controls and wrapping around at the end.
        /// </summary>
        private void txtOib_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        /// <summary>
        /// Clears the "Neispravan OIB" icon as soon as the text changes, without waiting for the
        /// next save.
        /// </summary>
        private void txtOib_TextChanged(object sender, EventArgs e)
        {
            this.errorProvider.SetError(this.txtOib, "");
        }

        private void btnResetPokr_Click(object sender, EventArgs e)
        {
            // Index -1 clears the choice, so the next save stores "" for ModulPokretanja.
            this.txtModulPokretanja.SelectedIndex = -1;
        }

        #region Odabir lokacija
        /// <summary>
        /// The dialog opens at the current box text. The box changes only on OK, so Cancel keeps
        /// the old path. The using block disposes the dialog.
        /// </summary>
        private static void OdaberiMapu(TextBox txt)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = txt.Text;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    txt.Text = dialog.SelectedPath;
                }
            }
        }

        private void btnOpenLocation_Click(object sender, EventArgs e)
        {
            OdaberiMapu(this.txtXmlKibisEvvarenLocation);
        }

        private void btnOpenLocationSepa_Click(object sender, EventArgs e)
        {
            OdaberiMapu(this.txtSepaXMLLocation);
        }

        private void btnPretraziOVSLokUvoza_Click(object sender, EventArgs e)
        {
            OdaberiMapu(this.txtOVSCalraraUvozLOKacija);
        }

        private void btnOdaberiOVSExportLokacija_Click(object sender, EventArgs e)
        {
            OdaberiMapu(this.txtCalraraOVSIzvozLokacija);
        }

        /// <summary>
        /// The filter limits the dialog to .bat files; the box receives the full file path on OK.
        /// </summary>
        private void btnOdabirBATDRomos_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "BAT datoteke (*.bat)|*.bat";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.txtOVSDromosBAT.Text = dialog.FileName;
                }
            }
        }

        private void btnOdaberiLokIzvozaUgovora_Click(object sender, EventArgs e)
        {
            OdaberiMapu(this.txtGenUgovoraLokIzvoza);
        }

        private void btnOdaberiEvvarenURALokaciju_Click(object sender, EventArgs e)
        {
            OdaberiMapu(this.txtEvvarenURALokacijaIzvoza);
        }

        private void btnMikrostrategijaLokacijaOdabirt_Click(object sender, EventArgs e)
        {
            OdaberiMapu(this.txtMikrostrategijaPath);
        }

        private void btnAtlanticLokacijaBruttoBilanc_Click(object sender, EventArgs e)
        {
            OdaberiMapu(this.txtAtlanticLokacijaBruttoBilanca);
        }

        private void btnAtlanticOdabirLokacijeDnevniPrometi_Click(object sender, EventArgs e)
        {
            OdaberiMapu(this.txtAtlanticLokacijaDnevniPrometi);
        }
        #endregion

        #region Poništavanje lokacija
        /// <summary>
        /// Clearing only empties the box; the empty value reaches the registry on the next
        /// Prihvati.
        /// </summary>
        private void btnPonisti_Click(object sender, EventArgs e)
        {
            this.txtXmlKibisEvvarenLocation.Text = "";
        }

        private void btnSepaPonisti_Click(object sender, EventArgs e)
        {
            this.txtSepaXMLLocation.Text = "";
        }

        private void btnPonistiLokacijuDromosBAT_Click(object sender, EventArgs e)
        {
            this.txtOVSDromosBAT.Text = "";
        }

        private void btnResetMicrostrategy_Click(object sender, EventArgs e)
        {
            this.txtMikrostrategijaPath.Text = "";
        }

        private void btnAtlanticResetLokacijaBruttoBilanca_Click(object sender, EventArgs e)
        {
            this.txtAtlanticLokacijaBruttoBilanca.Text = "";
        }

        private void btnAtlanticResetLokacijeDnevniPrometi_Click(object sender, EventArgs e)
        {
            this.txtAtlanticLokacijaDnevniPrometi.Text = "";
        }

        private void btnPonitiOVSExportLokaciju_Click(object sender, EventArgs e)
        {
            this.txtCalraraOVSIzvozLokacija.Text = "";
        }

        private void btnResetEvvarenURALokacija_Click(object sender, EventArgs e)
        {
            this.txtEvvarenURALokacijaIzvoza.Text = "";
        }
        #endregion
    }
}
