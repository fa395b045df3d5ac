namespace MELVIFEN.ViewModels;

/// <summary>
/// A portfolio screen of PnL attribution, whose results its view colours by zone (amber, red).
/// </summary>
public abstract class PnLAttributionViewModel(PortfolioViewModel parent) : PortfolioViewModelBase(parent);
