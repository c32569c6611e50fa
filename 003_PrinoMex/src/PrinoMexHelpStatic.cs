using Microsoft.Win32;
using PrinoMex.HelpClasses;
using System.Drawing;
using System.Windows.Forms;

namespace PrinoMex
{
    /// <summary>
    /// Shared UI helpers and the addresses of the modules' user instructions. The Get... methods load an address
    /// from the registry (empty until set, so opening it fails and the caller shows its warning).
    /// </summary>
    public static class PrinoMexHelpStatic
    {
        public static string URLZaUputeCalrara = string.Empty;
        public static string URLZaUputeSepa = string.Empty;
        public static string UrlUputePlaceUFin = string.Empty;

        public static void GetUputeCalrara()
        {
            URLZaUputeCalrara = HelpMethods.GetKey("UputeCalraraURL", RegistryValueKind.String, "", "");
        }

        public static void GetUputeLinksSepa()
        {
            URLZaUputeSepa = HelpMethods.GetKey("UputeSepaURL", RegistryValueKind.String, "", "");
        }

        public static void GetUputePlaceUFin()
        {
            UrlUputePlaceUFin = HelpMethods.GetKey("UputePlaceUFinURL", RegistryValueKind.String, "", "");
        }

        /// <summary>The common grid look: whole-row selection, no row headers, alternating row colour.</summary>
        /// <param name="font">cell font; null keeps the grid's own</param>
        public static void DataGridViewInit(DataGridView dgv, bool multiSelect, Font font)
        {
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.MultiSelect = multiSelect;
            dgv.RowHeadersVisible = false;
            dgv.AllowUserToResizeRows = false;
            dgv.BackgroundColor = Color.White;
            dgv.AlternatingRowsDefaultCellStyle.BackColor = Color.Azure;
            if (font != null)
                dgv.DefaultCellStyle.Font = font;
        }
    }
}
