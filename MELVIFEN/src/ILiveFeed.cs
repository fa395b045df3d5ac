namespace MELVIFEN;

/// <summary>
/// A feed of market values from a provider, through the tickers it subscribes to.
/// </summary>
public interface ILiveFeed
{
    /// <summary>
    /// The provider's tickers of the feed.
    /// </summary>
    IEnumerable<string> GetTickers();
}
