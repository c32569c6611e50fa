namespace PrinoMex
{
    /// <summary>Wizard step shown in PlaceFinPrijenos: None = parameters, Stage1 = data processing, Stage2 = pre-finish.</summary>
    public enum EnumStages
    {
        None,
        Stage1,
        Stage2,
        StageFinish
    }

    /// <summary>Payroll calculation or calculation of other (contract) income.</summary>
    public enum VrstaObracuna
    {
        ObracunPlace,
        ObracunDrugogDohotka
    }
}
