namespace MELVIFEN.DealFeeders;

/// <summary>
/// A deal of a portfolio, as the pricer takes it at a date.
/// </summary>
public interface IDeal
{
    /// <summary>
    /// The deal's id set and id.
    /// </summary>
    (string DealIdSet, int DealId) Id { get; }

    /// <summary>
    /// The deal as it stands at the date, null when it is not valid then.
    /// </summary>
    Deal? TryGetDealAtDate(DateTime date);
}
