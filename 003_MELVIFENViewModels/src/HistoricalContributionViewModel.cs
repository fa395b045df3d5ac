namespace MELVIFEN.ViewModels;

/// <summary>
/// The background of a market data screen's historical contribution: the set whose history it reads.
/// </summary>
public sealed class HistoricalContributionViewModel : StructuredViewModel
{
    public HistoricalContributionViewModel(IMarketDataViewModel parent) => HistoricalSet = new(() => parent.ContributionSet.Value);

    /// <summary>
    /// The set read, the screen's contribution set by default.
    /// </summary>
    [Property]
    public BindableObject<MELVIFENMarketDataSet> HistoricalSet { get; }
}
