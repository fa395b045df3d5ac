namespace MELVIFEN.ViewModels;

/// <summary>
/// A screen of the contribution window that contributes the volatilities of bond futures (their yield and price volatilities).
/// </summary>
public abstract class BondFutureVolContribViewModel(ContributionViewModel parent, IEqualityComparer<CurveContribItem> comparer, string name) :
    CurveContribViewModel<CurveContribItem>(parent, comparer, new MarketDataId(eMarketDataType.Bond_Future_Vol, name));
