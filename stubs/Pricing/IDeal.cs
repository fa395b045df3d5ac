// Stand-in for the pricing library (not held by this code base): a deal of a portfolio, with the members that the
// view models call.
namespace MELVIFEN;

/// <summary>
/// A deal of a portfolio, by its id: the version of it that holds at a date.
/// </summary>
public interface IDeal
{
    (string DealIdSet, int DealId) Id { get; }

    /// <summary>
    /// The deal as it stands at the date, or null when it is not valid then.
    /// </summary>
    Deal? TryGetDealAtDate(DateTime date);
}
