using System.Windows.Forms;

namespace PrinoMex.Moduli.Calrara
{
    /// <summary>The OVS sales-report screen. Only its name and constructor are known (outside the fragment).</summary>
    public class OVSExport : UserControl
    {
        public OVSExport(string user)
        {
        }
    }
}
