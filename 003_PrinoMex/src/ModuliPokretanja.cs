namespace PrinoMex
{
    /// <summary>
    /// An item of the start-module combo in Settings: Id is the "ModulPokretanja" registry value.
    /// </summary>
    public class ModuliPokretanja
    {
        public string Id { get; set; }
        public string Naziv { get; set; }

        public ModuliPokretanja(string id, string naziv)
        {
            Id = id;
            Naziv = naziv;
        }
    }
}
