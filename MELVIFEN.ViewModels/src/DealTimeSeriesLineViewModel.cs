namespace MELVIFEN.ViewModels;

/// <summary>
/// A line of a deal chart: the deal's price on each date, on the market of the chart's set on that date.
/// </summary>
public sealed class DealTimeSeriesLineViewModel : LineViewModel<DateTime>
{
    Deal? _deal;

    public DealTimeSeriesLineViewModel(DealViewModel deal, DealTimeSeriesViewModel parent) : base(eFormat.N2, "Base", false, parent)
    {
        Deal = deal;
        Title = new BindableObject<string>(GetDefaultTitle);
    }

    /// <summary>
    /// The deal priced.
    /// </summary>
    public DealViewModel Deal { get; }

    protected override void PreCalculateSeries() => _deal = Deal.ToDeal();

    protected override double RefreshItem(DateTime date) =>
        _deal!.Price(MarketFactory.GetMarket(((DealTimeSeriesViewModel)Parent_).Set.Value, date), Deal.GetPricingParams());

    internal override string GetDefaultTitle() => Deal.Caption;
}
