namespace MELVIFEN.ViewModels;

/// <summary>
/// The screen of the exposures at default by the standardised approach for counterparty credit risk (SA-CCR). Its engine is not in the program, so no such screen opens.
/// </summary>
[ViewModel(Category = eViewModelCategory.Capital, ToolTip = "TT_SACCRViewModel")]
public abstract class SACCRViewModel(PortfolioViewModel parent) : PortfolioViewModelBase(parent);
