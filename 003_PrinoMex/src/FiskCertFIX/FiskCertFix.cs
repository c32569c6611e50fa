using System.Windows.Forms;

namespace PrinoMex.FiskCertFIX
{
    /// <summary>The fiscal-certificate fix screen. Only its name and constructor are known (outside the fragment).</summary>
    public class FiskCertFix : UserControl
    {
        public FiskCertFix()
        {
        }
    }
}
