namespace MELVIFEN.ViewModels;

/// <summary>
/// The market data analysis grid of mid-curve swaptions. No view or caller sets out its rows, so no such grid opens.
/// </summary>
[ViewModel(ToolTip = "TT_SwaptionMidCurvesViewModel")]
public abstract class SwaptionMidCurvesViewModel(MarketDataAnalysisViewModel parent) : MDAnalysisViewModelBase(parent);
