namespace MELVIFEN.ViewModels;

/// <summary>
/// A view model that works on a market.
/// </summary>
public interface IHasMarket
{
    /// <summary>
    /// The market the view model works on.
    /// </summary>
    Market GetMarket();
}
