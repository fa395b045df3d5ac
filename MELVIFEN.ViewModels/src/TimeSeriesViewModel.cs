namespace MELVIFEN.ViewModels;

/// <summary>
/// A chart of the histories of market data analysis cells (<see cref="AnalysisLineViewModel"/>), over the year
/// to the window's market date, in the window's set.
/// </summary>
public sealed class TimeSeriesViewModel : TimeSeriesViewModelBase
{
    public TimeSeriesViewModel(MarketDataAnalysisViewModel parent) : base(parent)
    {
    }
}
