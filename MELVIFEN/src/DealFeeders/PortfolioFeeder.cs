using DevExpress.Data.Filtering;

namespace MELVIFEN.DealFeeders;

/// <summary>
/// The deals of a portfolio: those that Env.DataService holds at a date and that match a filter.
/// </summary>
public sealed class PortfolioFeeder(IDeal[] deals)
{
    public IDeal[] Deals { get; } = deals;

    /// <summary>
    /// The deals valid at the date that match the criteria (none: all).
    /// </summary>
    public static PortfolioFeeder Load(DateTime date, CriteriaOperator? criteria) =>
        new(Env.DataService.LoadPortfolioContent(date, date, criteria?.ToString() ?? string.Empty, false).Select(d => (IDeal)new DealFeeder(d)).ToArray());
}
