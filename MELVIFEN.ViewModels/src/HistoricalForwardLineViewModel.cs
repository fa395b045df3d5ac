namespace MELVIFEN.ViewModels;

/// <summary>
/// A line of a historical forward chart: the chart's column of the grid on each forward date, calculated on the
/// market of the chart's set on the line's historical date.
/// </summary>
public sealed class HistoricalForwardLineViewModel : LineViewModel<DateTime>
{
    object? _tableParam;

    public HistoricalForwardLineViewModel(MDAnalysisViewModelBase viewModel, DateTime date, eFormat format, HistoricalForwardChartViewModel parent)
        : base(format, "Base", false, parent)
    {
        ViewModel = viewModel;
        Date = date;
        Title = new BindableObject<string>(GetDefaultTitle);
    }

    /// <summary>
    /// The grid calculated.
    /// </summary>
    public MDAnalysisViewModelBase ViewModel { get; }

    /// <summary>
    /// The historical date.
    /// </summary>
    public DateTime Date { get; }

    HistoricalForwardChartViewModel Chart => (HistoricalForwardChartViewModel)Parent_;

    Market Market => MarketFactory.GetMarket(Chart.Set.Value, Date);

    protected override void PreCalculateSeries() => _tableParam = ViewModel.PreCalculateTable(Market, PricingParams.Default);

    protected override double RefreshItem(DateTime date) => ViewModel.CalculateForward(date, Chart.Column.Value, Market, PricingParams.Default, _tableParam!);

    internal override string GetDefaultTitle() => Date.ToString("dd-MMM-yyyy");
}
