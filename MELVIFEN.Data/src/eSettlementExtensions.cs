namespace MELVIFEN;

public static class eSettlementExtensions
{
    /// <summary>
    /// Whether the settlement pays cash rather than delivering the underlying.
    /// </summary>
    public static bool IsCash(this eSettlement settlement) => settlement is eSettlement.Cash or eSettlement.ParYield or eSettlement.CollateralizedCashPrice
        or eSettlement.CashPrice or eSettlement.SwapCash or eSettlement.IntegerCash or eSettlement.E;
}
