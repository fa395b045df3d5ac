using MELVIFEN.Data;

namespace MELVIFEN;

/// <summary>
/// What a future type's static data gives beyond its fields.
/// </summary>
public static class IFutureTypeExtensions
{
    /// <summary>
    /// The margin agreement of its trades, cleared on its exchange; null when there is none.
    /// </summary>
    public static CRZCSA? TryGetCSA(this IFutureType futureType) => StaticData.TryGetClearingCSA(futureType.Exchange);
}
