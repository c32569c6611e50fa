using System.Windows.Forms;

namespace PrinoMex.Moduli.Vaga
{
    /// <summary>A dialog hosting a screen; the screen sets SelectedRow and DialogResult when a record is chosen.</summary>
    public class PopUpForm : Form
    {
        public object SelectedRow { get; set; }

        public PopUpForm(UserControl uc)
        {
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(900, 550);
            uc.Dock = DockStyle.Fill;
            Controls.Add(uc);
            Text = "Odabir";
        }
    }
}
