namespace MELVIFEN.ViewModels;

/// <summary>
/// The sources that the contribution window's feeds take their quotes from.
/// </summary>
public sealed class FeedSources
{
    /// <summary>
    /// The source of a market data's quotes from a provider: the provider's default source.
    /// </summary>
    public string GetSource(eProvider provider, MarketDataItemExtended item) => provider.GetDefaultSource();
}
