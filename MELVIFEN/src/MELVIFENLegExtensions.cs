using MELVIFEN.Data;

namespace MELVIFEN;

public static class MELVIFENLegExtensions
{
    /// <summary>
    /// The leg's denomination currency, a currency or a crypto currency; null when it has none.
    /// </summary>
    public static ICurrency? TryGetDenominationCcy(this MELVIFENLeg leg) =>
        (ICurrency?)Currency.TryGet(leg.Denomination_CCY) ?? CryptoCurrency.TryGet(leg.Denomination_CCY);
}
