namespace MELVIFEN.ViewModels;

/// <summary>
/// A screen of the contribution window on a correlation market data, its tables edited and saved.
/// </summary>
public abstract class CorrelContributionViewModelBase(ContributionViewModel parent, string name) :
    MarketDataViewModel(parent, new MarketDataId(eMarketDataType.Correlation, name));
