namespace MELVIFEN.ViewModels;

/// <summary>
/// A chart of swaption smiles (SmileLineViewModel) against strikes: the volatility, density or distribution
/// chosen in Output. Only MarketDataExtensions.cs, out of the build, creates its lines, so no window offers it.
/// </summary>
public sealed class SmileChartViewModel : ChartViewModel<double>
{
    public SmileChartViewModel(MarketDataAnalysisViewModel parent) : base(parent)
    {
        Output = new BindableObject<eDistributionType>(eDistributionType.LogVol);
    }

    /// <summary>
    /// The window the chart is in.
    /// </summary>
    public MarketDataAnalysisViewModel Parent_ => Parent;

    /// <summary>
    /// What the lines show at each strike.
    /// </summary>
    [Property(Category = "Chart")]
    public BindableObject<eDistributionType> Output { get; }
}
