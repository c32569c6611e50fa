namespace PrinoMex.PlaceUZalnotecFinancijsko
{
    /// <summary>State shared by the stages of the Zalnotec payroll-to-finance wizard.</summary>
    public static class PlFinStatics
    {
        public static PlaceFinArgs args = new PlaceFinArgs();
    }
}
