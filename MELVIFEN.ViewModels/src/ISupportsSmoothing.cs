namespace MELVIFEN.ViewModels;

/// <summary>
/// denotes a view model that supports contribution <see cref="AdjustmentDefinition"/> adjustments (= smoothing).
/// </summary>
public interface ISupportsSmoothing
{
    /// <summary>
    /// returns the <see cref="MarketDataId"/> of this item (depending on the container, the <see cref="DataItem"/> might not be the only distinguishing criterion.
    /// As for instance for an interest-rate instrument that belongs to several curves.
    /// </summary>
    MarketDataId GetMarketDataId(DataItem dataItem);
}
