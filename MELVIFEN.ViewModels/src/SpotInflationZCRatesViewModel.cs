namespace MELVIFEN.ViewModels;

/// <summary>
/// The market data analysis grid of the spot zero-coupon rates of an inflation index. Its view binds nothing and its one caller (MarketDataExtensions) is out of the build, so no such grid opens.
/// </summary>
[ViewModel(ToolTip = "TT_SpotInflationZCRatesViewModel")]
public abstract class SpotInflationZCRatesViewModel(MarketDataAnalysisViewModel parent) : MDAnalysisViewModelBase(parent);
