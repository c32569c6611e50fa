// Stand-in for DevExpress Reporting, for running 004_ReportVaga here (not DevExpress code): the preview
// localizer that File.cs replaces. Only the two captions File.cs overrides exist.
namespace DevExpress.XtraPrinting.Localization
{
    public enum PreviewStringId
    {
        Menu_File_Print,
        Msg_CantPrint
    }

    public class PreviewLocalizer
    {
        public static PreviewLocalizer Active { get; set; } = new PreviewLocalizer();

        public virtual string GetLocalizedString(PreviewStringId id)
        {
            switch (id)
            {
                case PreviewStringId.Menu_File_Print: return "Print";
                case PreviewStringId.Msg_CantPrint: return "Cannot print";
                default: return id.ToString();
            }
        }
    }
}
