namespace MELVIFEN.SPAN
{
    /// <summary>
    /// A future's line of a SPAN risk parameter file: its settlement price.
    /// </summary>
    public sealed record FutureArray(double SettlementPrice);
}
