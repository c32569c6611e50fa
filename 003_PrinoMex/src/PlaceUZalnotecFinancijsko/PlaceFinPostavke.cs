namespace PrinoMex.PlaceUZalnotecFinancijsko
{
    /// <summary>The preset chooser over this wizard's own args.</summary>
    public class PlaceFinPostavke : PlaceUFinancijsko.PlaceFinPostavke
    {
        public PlaceFinPostavke() : base(PlFinStatics.args.dataSet.PrinoMexPZag)
        {
        }
    }
}
