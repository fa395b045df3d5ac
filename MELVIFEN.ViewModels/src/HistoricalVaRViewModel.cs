namespace MELVIFEN.ViewModels;

/// <summary>
/// The historical value-at-risk screen of a portfolio window. No view or caller sets out what it computes, so no such screen opens.
/// </summary>
[ViewModel(Category = eViewModelCategory.Risks_and_PnL, ToolTip = "TT_HistoricalVaRViewModel")]
public abstract class HistoricalVaRViewModel(PortfolioViewModel parent) : PortfolioViewModelBase(parent);
