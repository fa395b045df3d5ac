namespace MELVIFEN.ViewModels;

/// <summary>
/// The market data analysis grid of the skew of an FX volatility surface. Its view binds nothing and its one caller (MarketDataExtensions) is out of the build, so no such grid opens.
/// </summary>
[ViewModel(ToolTip = "TT_FxSkewViewModel")]
public abstract class FxSkewViewModel(MarketDataAnalysisViewModel parent) : MDAnalysisViewModelBase(parent);
