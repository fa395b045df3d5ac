namespace MELVIFEN.ViewModels;

/// <summary>
/// A grid of statistics over the history of market data in a set: the set is read on each date of the
/// history (not the window's market), and scores built on the grid read it there too.
/// </summary>
public abstract class StatisticsViewModelBase : MDAnalysisViewModelBase
{
    protected StatisticsViewModelBase(MarketDataAnalysisViewModel parent) : base(parent)
    {
        Set = new BindableObject<MELVIFENMarketDataSet>(() => parent.MarketDef.Set.Value);
    }

    /// <summary>
    /// The set whose history is read: the window's set by default.
    /// </summary>
    [Property(ToolTip = "MarketSet")]
    public BindableObject<MELVIFENMarketDataSet> Set { get; }
}
