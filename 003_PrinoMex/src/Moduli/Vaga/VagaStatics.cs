using System.Windows.Forms;

namespace PrinoMex.Moduli.Vaga
{
    /// <summary>The weighbridge session: connections set by VagaMain, the operator set at login.</summary>
    public static class VagaStatics
    {
        public static string ConnString = "";
        public static string ConnStringPOS = "";
        public static string LoggedUser = "";
        /// <summary>The operator's code, written to AVEZAG.PSKRAD and AVEPRO.ZAD_DJELATNIK.</summary>
        public static string LoggedUserSifra = "";
        public static string sifraSkladista = "";

        /// <summary>A read-only list grid with whole-row selection.</summary>
        public static void DataGridViewInit(DataGridView dgv)
        {
            PrinoMexHelpStatic.DataGridViewInit(dgv, false, null);
            dgv.ReadOnly = true;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
        }
    }
}
