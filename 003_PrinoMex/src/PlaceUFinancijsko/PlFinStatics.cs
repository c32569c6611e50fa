namespace PrinoMex.PlaceUFinancijsko
{
    /// <summary>
    /// State shared by the host and the stages of the payroll-to-finance wizard. args is created once and never
    /// replaced (the host and the stages keep the reference); a new run calls args.ResetAllArgs().
    /// </summary>
    public static class PlFinStatics
    {
        public static PlaceFinArgs args = new PlaceFinArgs();

        /// <summary>Post into the newer (NG) finance database instead of the classic Evvaren tables.</summary>
        public static bool EvvarenNGFin = false;

        /// <summary>Connection string of the NG finance database.</summary>
        public static string NGConnString = string.Empty;
    }
}
