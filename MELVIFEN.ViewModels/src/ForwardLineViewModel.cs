namespace MELVIFEN.ViewModels;

/// <summary>
/// A line of a forward chart: a column of a market data analysis grid on each forward date, calculated on the
/// line's market (less the base market's when SubtractBase).
/// </summary>
public sealed class ForwardLineViewModel : LineViewModel<DateTime>
{
    (Market Market, object? Param)[] _markets = [];

    public ForwardLineViewModel(MDAnalysisViewModelBase viewModel, string column, eFormat format, ForwardChartViewModel parent)
        : base(format, "Base", false, parent)
    {
        ViewModel = viewModel;
        Column = column;
        Title = new BindableObject<string>(GetDefaultTitle);
    }

    /// <summary>
    /// The grid calculated.
    /// </summary>
    public MDAnalysisViewModelBase ViewModel { get; }

    /// <summary>
    /// The grid's column.
    /// </summary>
    public string Column { get; }

    protected override void PreCalculateSeries() =>
        _markets = [.. Parent_.Parent.GetMarkets(MarketName.Value, SubtractBase.Value).Select(m => (m, ViewModel.PreCalculateTable(m, PricingParams.Default)))];

    protected override double RefreshItem(DateTime date)
    {
        var value = ViewModel.CalculateForward(date, Column, _markets[0].Market, PricingParams.Default, _markets[0].Param!);
        return _markets.Length > 1 ? value - ViewModel.CalculateForward(date, Column, _markets[1].Market, PricingParams.Default, _markets[1].Param!) : value;
    }

    internal override string GetDefaultTitle() => $"{ViewModel.Caption} {Column}";
}
