namespace LanroRix.Enum
{
    /// <summary>What an edit screen is doing with the current record.</summary>
    public enum DBActions
    {
        None,
        Add,
        Update
    }
}
