namespace MELVIFEN.ViewModels;

/// <summary>
/// The market data analysis grid of forward volatilities. No view or caller sets out its rows, so no such grid opens.
/// </summary>
[ViewModel(ToolTip = "TT_ForwardVolatilityViewModel")]
public abstract class ForwardVolatilityViewModel(MarketDataAnalysisViewModel parent) : MDAnalysisViewModelBase(parent);
