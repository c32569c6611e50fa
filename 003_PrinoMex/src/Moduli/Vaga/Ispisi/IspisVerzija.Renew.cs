using System.IO;
using System.Windows.Forms;

namespace PrinoMex.Moduli.Vaga.Ispisi
{
    public partial class IspisVerzija
    {
        /// <summary>
        /// Copies the report layouts shipped in InfosRep beside the program over those in InfosRep of the working
        /// folder, where the print reads them. False when a shipped layout is missing or a copy fails.
        /// </summary>
        private static bool RenewIspisi()
        {
            try
            {
                foreach (string datoteka in new[] { filenameVelOtprToneIM3, filenameVelOtprTone, filenameVelOtprM3, filenameMaloprodajnaOtpr, filenamePrevaga })
                {
                    string izvor = Path.Combine(Application.StartupPath, folder, datoteka);
                    string cilj = Path.Combine(folder, datoteka);
                    if (!File.Exists(izvor))
                        return false;
                    Directory.CreateDirectory(folder);
                    if (Path.GetFullPath(izvor) != Path.GetFullPath(cilj))
                        File.Copy(izvor, cilj, true);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
