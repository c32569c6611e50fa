using System.Drawing;
using System.Windows.Forms;

namespace PrinoMex.Forme.VagaNova
{
    /// <summary>A small borderless window with a message, shown while a Vaga screen loads.</summary>
    public class VagaSplash : Form
    {
        public VagaSplash(string poruka)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            BackColor = Color.FromArgb(52, 118, 186);
            ClientSize = new Size(360, 70);
            Controls.Add(new Label { Text = poruka, ForeColor = Color.White, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }
    }
}
