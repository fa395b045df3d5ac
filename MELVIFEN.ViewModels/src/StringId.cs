namespace MELVIFEN.ViewModels;

/// <summary>
/// Keys of the texts (titles, tooltips) that the view models name through nameof and read through the resources.
/// </summary>
public enum StringId
{
    TT_DealTimeSeries,
    MarketSet,
    Chart,
}
