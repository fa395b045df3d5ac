namespace MELVIFEN.ViewModels;

/// <summary>
/// The P&amp;L screen of a portfolio window. No view or caller sets out what it computes, so no such screen opens.
/// </summary>
[ViewModel(Category = eViewModelCategory.Risks_and_PnL, ToolTip = "TT_PnLViewModel")]
public abstract class PnLViewModel(PortfolioViewModel parent) : PortfolioViewModelBase(parent);
