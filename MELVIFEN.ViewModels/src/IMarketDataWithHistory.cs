namespace MELVIFEN.ViewModels;
/// <summary>
/// A view model with an extened interface to illiquid venues like CME, i.e. let the user decide
/// on the price. Apply relevant IR spreads and offer a historical contribution window based on that.
/// </summary>
public interface IMarketDataWithHistory
{
    /// <summary>
    /// The backround for historical contribution view
    /// </summary>
    HistoricalContributionViewModel HistoricalContribution { get; }
}
