namespace MELVIFEN;

/// <summary>
/// The feed of one ticker's field from a provider.
/// </summary>
public sealed record TickerLiveFeed(eProvider Provider, string Ticker, eBBGField Field) : ILiveFeed
{
    /// <inheritdoc/>
    public IEnumerable<string> GetTickers() => [Ticker];
}
