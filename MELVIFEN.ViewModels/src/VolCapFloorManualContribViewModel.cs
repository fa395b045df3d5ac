namespace MELVIFEN.ViewModels;

/// <summary>
/// A screen of the contribution window where the cap/floor volatilities of a currency are typed in, shown in percent.
/// </summary>
public abstract class VolCapFloorManualContribViewModel(ContributionViewModel parent, string ccy) :
    MarketDataViewModel(parent, new MarketDataId(eMarketDataType.IR_Volatility, ccy));
