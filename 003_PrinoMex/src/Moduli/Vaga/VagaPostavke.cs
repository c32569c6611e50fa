/*
 * Edits the scale's serial-port settings, the number of printed copies and the delivery-note unit,
 * all kept as string values in the Vaga registry subkey. The constructor builds one label and one
 * editor for each name in nazivi and fills each editor with the stored value or its default. The
 * save button writes every editor's trimmed text back under the same name.
 */
using Microsoft.Win32;
using PrinoMex.HelpClasses;
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace PrinoMex.Moduli.Vaga
{
    /// <summary>The weighbridge settings in the registry subkey \Vaga: the scale's serial port, copies and unit.</summary>
    public class VagaPostavke : UserControl
    {
        /// <summary>Units of the wholesale delivery note; each has its own report layout.</summary>
        public enum JMJ
        {
            ToneIM3,
            Tone,
            M3
        }

        private readonly TableLayoutPanel pnlPostavke = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Top };
        /// <summary>
        /// Editors are kept in the same order as nazivi, so index i of polja, nazivi and zadano
        /// always refers to the same setting.
        /// </summary>
        private readonly Control[] polja;
        private static readonly string[] nazivi = { VagaRegistryNames.PortName, VagaRegistryNames.BaudRate, VagaRegistryNames.Parity,
            VagaRegistryNames.DataBits, VagaRegistryNames.StopBits, VagaRegistryNames.BrojKopijaIspisa, VagaRegistryNames.JedinicaMjereVeleprodajneOtpremnice };

        public VagaPostavke()
        {
            // Parity, stop bits and unit are pick lists of enum names, so the value saved is a
            // name such as "Tone", not a number.
            polja = new Control[] { new TextBox(), new TextBox(), Izbor(typeof(Parity)), new TextBox(), Izbor(typeof(StopBits)), new TextBox(), Izbor(typeof(JMJ)) };
            // Defaults used when the registry has no value: empty for the port fields, 1 copy, and
            // unit Tone.
            string[] zadano = { "", "", "", "", "", "1", JMJ.Tone.ToString() };
            for (int i = 0; i < nazivi.Length; i++)
            {
                polja[i].Name = "txt" + nazivi[i];
                polja[i].Width = 200;
                polja[i].Text = HelpMethods.GetKey(nazivi[i], RegistryValueKind.String, zadano[i], VagaRegistryNames.SubRegKey);
                // The panel has two columns and fills row by row, so each label sits left of its
                // editor, and the button after the loop starts a new row.
                pnlPostavke.Controls.Add(new Label { Text = nazivi[i] + ":", AutoSize = true, Anchor = AnchorStyles.Left });
                pnlPostavke.Controls.Add(polja[i]);
            }
            Button btnSpremi = new Button { Text = "SPREMI", Name = "btnSpremi", AutoSize = true };
            btnSpremi.Click += btnSpremi_Click;
            pnlPostavke.Controls.Add(btnSpremi);
            Controls.Add(pnlPostavke);
        }

        private static ComboBox Izbor(Type enumType)
        {
            ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            combo.Items.AddRange(Enum.GetNames(enumType));
            return combo;
        }

        private void btnSpremi_Click(object sender, EventArgs e)
        {
            // Every setting is written back on save, whether it was changed or not.
            for (int i = 0; i < nazivi.Length; i++)
                HelpMethods.SetKey(nazivi[i], polja[i].Text.Trim(), RegistryValueKind.String, VagaRegistryNames.SubRegKey);
            MessageBox.Show("Postavke spremljene!", "Uspjeh!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
