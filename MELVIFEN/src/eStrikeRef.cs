namespace MELVIFEN
{
    /// <summary>
    /// the reference a strike is expressed against
    /// </summary>
    public enum eStrikeRef { Spot, Forward, Absolute }
}
