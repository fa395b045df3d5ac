namespace MELVIFEN.ViewModels;

/// <summary>
/// A screen of the contribution window that contributes a volatility skew, shown in percent.
/// </summary>
public abstract class SkewContribViewModel(ContributionViewModel parent, IEqualityComparer<CurveContribItem> comparer, MarketDataId id) :
    CurveContribViewModel<CurveContribItem>(parent, comparer, id);
