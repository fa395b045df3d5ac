namespace MELVIFEN
{
    /// <summary>
    /// cash or physical settlement. This has an effect for credit default swaps
    /// </summary>
    public enum eSettlementType { Cash, Physical };
}
