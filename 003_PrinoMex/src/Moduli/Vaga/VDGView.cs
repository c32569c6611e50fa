using System.Windows.Forms;

namespace PrinoMex.Moduli.Vaga
{
    /// <summary>The Vaga list grid: a double-buffered DataGridView.</summary>
    public class VDGView : DataGridView
    {
        public VDGView()
        {
            DoubleBuffered = true;
        }
    }
}
