namespace MELVIFEN.ViewModels;

/// <summary>
/// A market data screen of the contribution window fed by a provider's live quotes.
/// </summary>
public interface IMarketDataLiveFeedViewModel
{
    /// <summary>
    /// The contribution window holding the screen.
    /// </summary>
    ContributionViewModel Parent_ { get; }

    /// <summary>
    /// The provider of the live quotes.
    /// </summary>
    BindableObject<eProvider> Provider { get; }

    /// <summary>
    /// True to contribute by itself when a quote moves past the threshold.
    /// </summary>
    BindableObject<bool> AutoContribute { get; }
}
